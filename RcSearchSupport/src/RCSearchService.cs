/*
 * Hosts the search service as a service plugin. Start creates and initializes a MediaManager and
 * keeps it only when Init succeeds. Stop uninitializes it, and GetService hands the kept instance
 * to callers.
 */
using System;
using Valletra.PluginFramework;
using Framework;

namespace Valletra.RCPlugin.RcSearchSupport
{
    public class RCSearchService : IServicePlugin
    {
        private ISearchService _Search = null;

        #region IServicePlugin Members

        /// <summary>
        /// Returns false and keeps no instance when Init fails or anything throws; the exception is
        /// logged.
        /// </summary>
        public bool Start()
        {
            bool result = true;


            try
            {
                _Search = new MediaManager();
                if (!_Search.Init())
                {
                    _Search = null;
                    result = false;
                }
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
                _Search = null;
                result = false;
            }
            return result;
        }

        public void Stop()
        {
            if (_Search != null)
            {
                _Search.Uninit();
                _Search = null;
            }
        }

        /// <summary>
        /// The same instance is returned whatever type is requested. It is null before a successful
        /// Start and after Stop.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return _Search;
        }
        #endregion
    }
}
