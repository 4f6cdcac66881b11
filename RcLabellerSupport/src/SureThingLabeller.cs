using System;
using Valletra.RCPlugin.RcBurnSupport;
using PelvaNia.Properties;
using stcd4controlLib;

namespace Valletra.RCPlugin.RcLabellerSupport
{
    /// <summary>
    /// Handles the Sure Thing labeller.
    /// </summary>
    public class SureThingLabeller : DiscLabeller
    {
        private string _VarCode = "STCDX_SONIC";

        /// <summary>
        /// Gets a value that indicates whether Sure Thing is installed.
        /// </summary>
        public override bool IsInstalled
        {
            get
            {
                bool installed = false;
                try
                {
                    App2 app = new App2Class();
                    if (app != null)
                    {
                        // The variant code must be set before Installed is read, because the check
                        // applies to that variant.
                        app.SetVarCode(_VarCode);
                        // Only a value of exactly 1 counts as installed.
                        installed = (app.Installed == 1);
                    }
                }
                catch (Exception)
                {
                    UTrace.TraceOut.Error("Sure Thing labeller does not appear to be installed.");
                    installed = false;
                }
                return installed;
            }
        }

        /// <summary>
        /// Sends the data disc information to Sure Thing as a playlist.
        /// </summary>
        public override void RunData()
        {
            try
            {
                // create an instance of the Sure Thing control
                App2 app = new App2Class();

                if (app != null)
                {
                    // Set the type of Sure Thing
                    app.SetVarCode(_VarCode);

                    // If Sure Thing is installed, start it up after sending the DataPlaylist object across
                    if (app.Installed == 1)
                    {
                        DataPlaylist data = new DataPlaylist();
                        data.Name = DiscTitle;
                        data.Type = Description;
                        // DiscSize is passed to FormatKB as a raw count.
                        data.Size = DiscTaskHelper.FormatKB(DiscSize);
                        // Playlist entries are numbered from 1. The folder and file counts take
                        // entries 1 and 2, so tracks start at 3.
                        int index = 1;
                        data.set_FileName(index++, Resources.RcsFoldersFormat(FolderCount));
                        data.set_FileName(index++, Resources.RcsFilesFormat(FileCount));
                        foreach (Track track in _Tracks)
                        {
                            data.set_FileName(index++, track.Title);
                        }
                        app.NewPlaylistFile(data);
                    }
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        /// <summary>
        /// Sends the audio disc information to Sure Thing as a playlist.
        /// </summary>
        public override void RunAudio()
        {
            try
            {
                // create an instance of the Sure Thing control
                App2 app = new App2Class();

                if (app != null)
                {
                    // Set the type of Sure Thing
                    app.SetVarCode(_VarCode);

                    // If Sure Thing is installed, start it up after sending the Audio Playlist object across
                    if (app.Installed == 1)
                    {
                        AudioPlaylist audio = new AudioPlaylist();
                        audio.Title = DiscTitle;
                        audio.Artist = Artist;
                        audio.Playtime = FormatTime(DiscDuration);
                        // Audio track entries start at 1, and each track's artist, title and time
                        // share one index.
                        int index = 1;
                        foreach (Track track in _Tracks)
                        {
                            audio.set_TrackArtist(index, track.Artist);
                            audio.set_TrackTitle(index, track.Title);
                            audio.set_TrackPlaytime(index, FormatTime(track.Duration));
                            index++;
                        }
                        app.NewPlaylistFile(audio);
                    }
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        public override void Run()
        {
            try
            {
                App2 app = new App2Class();
                if (app != null)
                {
                    app.SetVarCode(_VarCode);
                    if (app.Installed == 1)
                    {
                        // Start runs only when the variant reports it is installed; otherwise
                        // nothing happens.
                        app.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        protected string FormatTime(long seconds)
        {
            // Hours are shown only from 3600 seconds up. For example, 3725 gives 1:02:05 and 125
            // gives 2:05.
            if (seconds / 3600 > 0)
            {
                return string.Format("{0}:{1:D2}:{2:D2}", seconds / 3600, (seconds % 3600) / 60, seconds % 60);
            }
            // Minutes are not zero-padded and may go past 59 only through the hour branch, so
            // 59:59 is the longest short form.
            return string.Format("{0}:{1:D2}", seconds / 60, seconds % 60);
        }
    }
}
