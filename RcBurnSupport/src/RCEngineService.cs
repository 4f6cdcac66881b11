using System;
using System.Linq;

using RCEngineLib;

using PelvaNia.Framework;
using Valletra.WPF.Windows;
using System.Windows;

namespace Valletra.RCPlugin.RcBurnSupport
{
    //////////////////////////////////////////////////////////////////////
    // The RCEngineService singleton encapsulates access to the single instance
    // of the EnginePx object used throughout the UI.
    //////////////////////////////////////////////////////////////////////
    public class RCEngineService : Valletra.PluginFramework.IServicePlugin, IServiceProvider
    {
        // Delegate used to inform parts of the UI when the engine has new advanced optioms
        public delegate void AdvancedOptionsChangedDelegate();
        /// <summary>
        /// Raised after SetAdvancedOptions has pushed the settings to the engine, so handlers see
        /// the new values.
        /// </summary>
        public event AdvancedOptionsChangedDelegate OnAdvancedOptionsChanged;

        //RCEngine object.
        private EnginePx _PxEngine;

        ///////////////////////////////////////////////////////////////////////////
        // Engine Callbacks
        ///////////////////////////////////////////////////////////////////////////

        //called when engine cannot find matching disc
        private void _PxEngine_OnMatchedMultipleDiscs(MatchedDiscs matchedCDs)
        {
            (new MultipleDiscMatchDlg(matchedCDs)).ShowDialog();
        }
        
        //////////////////////////////////////////////////////////////////////
        //  This will be called when the disk Id doesn't match any 
        //  records in the online database.  We remind the user that they can
        //  submit their disk information for inclusion in the future.
        //////////////////////////////////////////////////////////////////////
        void _PxEngine_OnNoMatchedDiscFound(SubmitDiscPx submitDisc)
        {
            // The submit dialog opens only when the user answers Yes.
            MessageBoxResult result = MessageBoxWindow.Show(RxCertificates.ProductName, Properties.Resources.BurnSupport_SubmitDisc_NoMatchedDiscFound_Question, MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
            if (result == MessageBoxResult.Yes)
            {
                SubmitDiscDlg dlg = new SubmitDiscDlg(submitDisc);
                dlg.ShowDialog();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Called when changes are made from the Advanced Options dialog
        //////////////////////////////////////////////////////////////////////
        public void SetAdvancedOptions()
        {
            _PxEngine.EnableCancelAutoPlay = global::RcBurnSupport.Properties.Settings.Default.DisableAutorun;
            if (global::RcBurnSupport.Properties.Settings.Default.OverBurn == true)
            {
                // The sector count is passed only while OverBurn is on; 0 turns overburn off
                // regardless of the stored sector count.
                _PxEngine.OverburnCD = global::RcBurnSupport.Properties.Settings.Default.OverBurnSectors;
            }
            else
            {
                _PxEngine.OverburnCD = 0;

            }
            if (null != OnAdvancedOptionsChanged)
            {
                OnAdvancedOptionsChanged();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Called when changes are made to Audio CD Lookup
        //////////////////////////////////////////////////////////////////////
        public void SetAudioCDLookupOptions()
        {
            _PxEngine.EnableInternetLookup(global::RcBurnSupport.Properties.Settings.Default.AudioCDLookupEnable);
            _PxEngine.EnableProxy(global::RcBurnSupport.Properties.Settings.Default.AudioCDLookupProxyEnable,
                global::RcBurnSupport.Properties.Settings.Default.AudioCDLookupProxyServer, global::RcBurnSupport.Properties.Settings.Default.AudioCDLookupProxyPort);
        }
 
        ///////////////////////////////////////////////////////////////////////////
        // Create the engine and hand it the saved options.
        ///////////////////////////////////////////////////////////////////////////
        public bool Start()
        {
            try
            {
                _PxEngine = new EnginePxClass();
                _PxEngine.OnMatchedMultipleDiscs += _PxEngine_OnMatchedMultipleDiscs;
                _PxEngine.OnNoMatchedDiscFound += _PxEngine_OnNoMatchedDiscFound;
                SetAdvancedOptions();
                SetAudioCDLookupOptions();
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
                _PxEngine = null;
            }
            return (null != _PxEngine);
        }

        ///////////////////////////////////////////////////////////////////////////
        // Shut down & cleanup the engine.
        ///////////////////////////////////////////////////////////////////////////
        public void Stop()
        {
            if (_PxEngine != null)
            {
                int driveCount = _PxEngine.DriveCount;
                for (int i = 0; i < driveCount; i++)
                {
                    DrivePx drive = _PxEngine[i] as DrivePx;
                    if (null != drive)
                    {
                        try
                        {
                            // Every drive is unlocked before shutdown so no tray stays locked; a
                            // failing drive is logged and the rest are still unlocked.
                            drive.Lock = false;
                            drive.LockTray = false;
                        }
                        catch (Exception e)
                        {
                            UTrace.TraceOut.Error(e);
                        }
                    }

                }
                // Shutdown comes last because the drive unlocks above need a live engine.
                _PxEngine.Shutdown();
            }
        }

        
        //////////////////////////////////////////////////////////////////////
        // Interface method for exposing services
        //////////////////////////////////////////////////////////////////////
        object IServiceProvider.GetService(Type serviceType)
        {
            object retservice=null;
            // Only the engine and this service are exposed; any other type gives null.
            if (serviceType.Equals(typeof(EnginePxClass)))
            {
                retservice = _PxEngine;
            }
            else if (serviceType.Equals(typeof(RCEngineService)))
            {
                retservice=this;
            }

            return retservice;
        }

    }
}
