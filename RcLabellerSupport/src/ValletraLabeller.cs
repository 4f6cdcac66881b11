/*
 * Drives the Label Creator task assistant to produce a disc cover or label from the disc and track
 * values collected on the base DiscLabeller. IsInstalled looks for the assistant's App Paths
 * registry entry and checks that the file it names exists. RunData and RunAudio each create a
 * fresh task assist object, initialise a project, push the disc fields and the track list, then
 * render. Callers should therefore set the properties and add tracks before calling either method.
 * Errors in every method that has a try block are traced and swallowed, so callers get no failure
 * signal.
 */
using System;
using LCTaskAssistantLib;
using Microsoft.Win32;
using PelvaNia.Properties;
using System.IO;

namespace Valletra.RCPlugin.RcLabellerSupport
{
    /// <summary>
    /// Handles Valletra Label Creator.
    /// </summary>
    public class ValletraLabeller : DiscLabeller
    {
        /// <summary>
        /// Gets a value that indicates whether Label Creator is installed.
        /// </summary>
        public override bool IsInstalled
        {
            get
            {
                bool installed = false;
                try
                {
                    // Builds the App Paths subkey for the assistant's executable, read under
                    // HKEY_LOCAL_MACHINE.
                    string regPath = string.Format("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\{0}", "LCTaskAssistant11.exe");

                    using (RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(regPath))
                    {
                        if (RegKey != null)
                        {
                            // An empty name reads the key's default value; the "as string" cast
                            // yields null for a non-string value, which the next check treats as
                            // not installed.
                            string strPath = RegKey.GetValue(string.Empty) as string;
                            // A registry entry alone is not enough; the path it holds must point
                            // to an existing file.
                            if (!string.IsNullOrEmpty(strPath) && File.Exists(strPath))
                            {
                                if (!typeof(RXLCTaskAssist).GUID.Equals(Guid.Empty))
                                {
                                    installed = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as being denied access to the registry, is reported as
                    // not installed rather than passed to the caller.
                    UTrace.TraceOut.Error("Label Creator labeller does not appear to be installed.");
                    installed = false;
                }
                return installed;
            }
        }

        /// <summary>
        /// Sends the data disc information to Label Creator and renders the cover.
        /// </summary>
        public override void RunData()
        {
            try
            {
                // create an instance of the Valletra Label Creator control
                RXLCTaskAssist LCTaskAssist = new RXLCTaskAssist();

                if (LCTaskAssist != null)
                {
                    // Data discs use the cover project type, while RunAudio uses the label project
                    // type.
                    LCTaskAssist.InitProject(RxLCProjType.RxLCProj_AutoCover);

                    LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_DiscTitle, DiscTitle);
                    LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_Description, Description);
                    // Stamps today's local date in the current culture's short date format.
                    LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_Date, DateTime.Today.ToShortDateString());

                    string FolderCountStr = Resources.RcsFoldersFormat(FolderCount);
                    string FileCountStr = Resources.RcsFilesFormat(FileCount);
                    string sz = string.Empty;
                    // For example, 3 folders and 10 files give both formatted strings joined by ",
                    // "; 0 folders and 5 files give only the files string; with no files, nothing
                    // is set, even if folders exist.
                    if (FolderCount > 0 && FileCount > 0)
                    {
                        sz = string.Format("{0}, {1}", FolderCountStr, FileCountStr);
                    }
                    else if (FileCount > 0)
                    {
                        sz = FileCountStr;
                    }
                    if (!string.IsNullOrEmpty(sz))
                    {
                        LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_ArchiveContents, sz);
                    }

                    // Only titles are sent, in the order AddTrack added them.
                    foreach (Track track in _Tracks)
                    {
                        LCTaskAssist.AddToSmartObjList(RxLCSmartObjType.LCSOT_Tracks, track.Title);
                    }
 
                    // Rendering happens after every field is set, so it sees the complete project.
                    LCTaskAssist.Render();
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        /// <summary>
        /// Sends the audio disc information to Label Creator and renders the label.
        /// </summary>
        public override void RunAudio()
        {
            try
            {
                // create an instance of the Valletra Label Creator control
                RXLCTaskAssist LCTaskAssist = new RXLCTaskAssist();

                if (LCTaskAssist != null)
                {
                    LCTaskAssist.InitProject(RxLCProjType.RxLCProj_AutoLabel);

                    LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_DiscTitle, DiscTitle);
                    LCTaskAssist.SetLCString(RxLCSmartObjType.LCSOT_Artist, Artist);

                    foreach (Track track in _Tracks)
                    {
                        // Duration is in seconds; a negative value makes Convert.ToUInt32 throw,
                        // which skips Render for the whole label.
                        LCTaskAssist.SetTrackChapterIndexElement(track.Title, Convert.ToUInt32(track.Duration));
                    }

                    LCTaskAssist.Render();
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        /// <summary>
        /// Unlike RunData and RunAudio, this creates the task assist object without initialising a
        /// project or rendering.
        /// </summary>
        public override void Run()
        {
            RXLCTaskAssist LCTaskAssist = new RXLCTaskAssist();
        }
    }
}
