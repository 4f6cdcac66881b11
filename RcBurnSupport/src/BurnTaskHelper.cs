/*
 * Plays a ding sound when the EnableAcousticAlert setting is on, reading the sound folder from the
 * registry.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Media;
using RCEngineLib;
using System.Windows;
using Valletra.RCPlugin.RcBurnSupport.Properties;

namespace Valletra.RCPlugin.RcBurnSupport
{
    public class BurnTaskHelper
    {
        private const String _DingFileName = @"ding.wav";

        public static void PlaybackDINGSound()
        {
            if (global::RcBurnSupport.Properties.Settings.Default.EnableAcousticAlert)
            {
                // OpenSubKey returns null for a missing key, which using tolerates; the using
                // covers the whole if block.
                using (RegistryKey readKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valletra\EMC12\OEM\Creator"))
                if (readKey != null)
                {
                    // The folder comes from Media or, failing that, MediaForRxC, and is joined to
                    // the file name by plain concatenation, so it must end with a path separator.
                    Object result = readKey.GetValue("Media");
                    if (result == null)
                    {
                        result = readKey.GetValue("MediaForRxC");
                    }

                    if (result != null && result is string)
                    {
                        string Path = (string)result + _DingFileName;

                        if (File.Exists(Path))
                        {
                            SoundPlayer soundPlayer = new SoundPlayer();
                            soundPlayer.SoundLocation = Path;
                            try
                            {
                                // Exceptions raised by Play are logged rather than passed on.
                                soundPlayer.Play();
                            }
                            catch (Exception e)
                            {
                                UTrace.TraceOut.Error(e);
                            }
                        }
                    }
                }
            }
        }
    }
}
