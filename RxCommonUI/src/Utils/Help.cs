/*
 * Finds help and tutorial files and opens them. The static constructor points SharedFilesLocation
 * at a folder under Common Program Files. HelpRoot is built once on first use: it takes that
 * folder if it exists, otherwise the entry assembly's folder, and adds a subfolder named after the
 * UI culture's LCID when one is present. LaunchHelp opens a compiled help file, optionally at a
 * topic, through an HtmlHelp wrapper, and LaunchTutorial opens a tutorial file through the shell.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Diagnostics;

namespace Valletra.WPF.Utils
{
    /// 
    /// Helper class for Valletra Application help menu and tutorial
    /// 

    public class Help
    {
        static Help()
        {
            _SharedFilesLocation = String.Empty;
            _HelpRoot = new StringBuilder();
            // determine if the SharedFilesLocation and
            // determine if appropriate HelpRoot is specified.
            _SharedFilesLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"Valletra Shared\OEM\12.0"); 
        }

        public static string GetMainHelpDir()
        {
            return GetMainHelpDir(_SharedFilesLocation);
        }

        /// <summary>
        /// Result is the help root plus "Help", for example "&lt;root&gt;\1033\Help".
        /// </summary>
        public static string GetMainHelpDir(string sharedFilePath)
        {
            return Path.Combine(HelpRoot.ToString(), "Help");
        }

        public static string GetMainTutorialDir(string sharedFilePath)
        {
            return Path.Combine(HelpRoot.ToString(), "Tutorial");
        }

        /// <summary>
        /// Built once and then reused, so a later change to SharedFilesLocation or to the UI
        /// culture does not move it. If the shared folder exists and a "1033" subfolder exists
        /// under an LCID-1033 culture, the root is "&lt;shared&gt;\1033\". Without that subfolder
        /// it is "&lt;shared&gt;\".
        /// </summary>
        private static StringBuilder HelpRoot
        {
            get
            {
                if (_HelpRoot.Length == 0)
                {
                    StringBuilder sb;
                    if (Directory.Exists(_SharedFilesLocation))
                    {
                        sb = new StringBuilder(_SharedFilesLocation);
                    }
                    else
                    {
                        // CodeBase is a URI string. Wrapping its directory part in a Uri and
                        // reading LocalPath turns it into a plain file-system path.
                        Uri assemblyDirectory= new Uri(Path.GetDirectoryName(Assembly.GetEntryAssembly().CodeBase));
                        sb = new StringBuilder(assemblyDirectory.LocalPath);
                    }

                    string culturalPath = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID.ToString();

                    // The root always ends with a separator, whether or not the culture folder is
                    // appended.
                    sb.Append(Path.DirectorySeparatorChar);
                    if (Directory.Exists(Path.Combine(sb.ToString(), culturalPath)))
                    {
                        sb.Append(culturalPath);
                        sb.Append(Path.DirectorySeparatorChar);
                    }

                    _HelpRoot = sb;
                }

                return _HelpRoot;
            }
        }

        public static string MainHelpFileName
        {
            get { return "EMCHome.chm"; }
        }

        public static string MainTuturialFileName
        {
            get { return "Learn.htm"; }
        }

        public static bool LaunchHelp()
        {
            return LaunchHelp(MainHelpFileName, String.Empty);
        }

        public static bool LaunchHelp(string helpTopic)
        {
            return LaunchHelp(MainHelpFileName, helpTopic);
        }

        /// <summary>
        /// Returns true only when the help file exists on disk. HtmlHelp is called whichever way
        /// that check goes.
        /// </summary>
        public static bool LaunchHelp(string helpFile, string helpTopic)
        {
            bool triedLaunchHelp = false;
            string mainHelpDir = GetMainHelpDir();
            string sHelpLocation = "";
            StringBuilder mainHelpFileName = new StringBuilder();
            mainHelpFileName.Append(mainHelpDir);
            mainHelpFileName.Append(Path.DirectorySeparatorChar);
            mainHelpFileName.Append(helpFile);

            if (File.Exists(mainHelpFileName.ToString()))
            {
                triedLaunchHelp = true;
            }
            if (String.IsNullOrEmpty(helpTopic))
            {
                sHelpLocation = mainHelpFileName.ToString();
            }
            else
            {
                // With a topic, the location becomes an address inside the compiled help file. For
                // example, topic "Intro" gives "<dir>\EMCHome.chm::/redirect.1.html#its:Intro".
                sHelpLocation = String.Format("{0}::/redirect.1.html#its:{1}", mainHelpFileName.ToString(), helpTopic);
            }

            Valletra.WPF.Windows.Interop.Win32.HtmlHelp(System.IntPtr.Zero, sHelpLocation, 0, 0);

            return triedLaunchHelp;
        }

        public static bool LaunchTutorial()
        {
            return LaunchTutorial(MainTuturialFileName);
        }

        /// <summary>
        /// Opens the file with UseShellExecute, so the system's default handler for its type runs.
        /// Any exception from the check or the launch is sent to TraceOut.Error, and false is
        /// returned.
        /// </summary>
        public static bool LaunchTutorial(string tutorialFile)
        {
            bool triedLaunchTutorial = false;

            // find the tutorial help dir
            string tutorialLocation = Path.Combine(GetMainTutorialDir(Help.SharedFilesLocation), tutorialFile);

            try
            {
                if (File.Exists(tutorialLocation))
                {
                    triedLaunchTutorial = true;
                    Process.Start(new ProcessStartInfo(tutorialLocation) { UseShellExecute = true });
                }
            }
            catch (Exception e_Help)
            {
                triedLaunchTutorial = false;
                UTrace.TraceOut.Error(e_Help);
            }

            return triedLaunchTutorial;
        }

        /// <summary>
        /// Only takes effect if set before HelpRoot is first read.
        /// </summary>
        public static string SharedFilesLocation
        {
            set { _SharedFilesLocation = value; }
            get { return _SharedFilesLocation; }
        }

        private static string _SharedFilesLocation;
        private static StringBuilder _HelpRoot;
        
    }
}
