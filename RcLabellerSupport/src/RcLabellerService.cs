using System;
using LCTaskAssistantLib;
using Microsoft.Win32;
using Valletra.PluginFramework;
using stcd4controlLib;

namespace Valletra.RCPlugin.RcLabellerSupport
{
    /// <summary>
    /// The RC service plug-in object
    /// </summary>
    public class RcLabellerService : IServicePlugin, IServiceProvider
    {
        /// <summary>
        /// Create a new RcLabellerService object.
        /// </summary>
        public RcLabellerService()
        {
        }

        /// <summary>
        /// Called by ValletraCentral when the plug-in should start its services.
        /// </summary>
        /// <returns>True if the plug-in was started successfully.</returns>
        public bool Start()
        {
            return true;
        }

        /// <summary>
        /// Called by ValletraCentral when the plug-in should stop.
        /// </summary>
        public void Stop()
        {
        }

        #region IServiceProvider Members

        /// <summary>
        /// Called by ValletraCentral to get a specific service object from this plug-in.
        /// </summary>
        /// <param name="serviceType">The type of service object requested.</param>
        /// <returns>A service object of the requested type if it is supported by this plug-in;otherwise, null.</returns>
        object IServiceProvider.GetService(Type serviceType)
        {
            object service = null;
            // Only DiscLabeller requests are answered; every other type gets null.
            if (serviceType.Equals(typeof(DiscLabeller)))
            {
                try
                {
                    SureThingLabeller stl = new SureThingLabeller();
                    ValletraLabeller rl = new ValletraLabeller();
                    // Because this is constant true, the Sure Thing branch never runs, and only
                    // Label Creator can be returned.
                    const bool temp_bForceValletra = true;
                    if (!temp_bForceValletra && stl != null && stl.IsInstalled)
                    {
                        service = stl;
                    }
                    else if (rl != null && rl.IsInstalled)
                    {
                        // If neither program is installed the result stays null, so callers must
                        // check for null before use.
                        service = rl;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while creating or probing the labellers is logged and reported
                    // as no service instead of being thrown.
                    UTrace.TraceOut.Error(ex);
                    service = null;
                }
            }

            return service;
        }

        #endregion
    }
}
