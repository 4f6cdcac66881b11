/*
 * The program's start. It creates the host's main window, hands PluginMgr every plug-in assembly
 * (each creates its Plugin from its XAML, registers its tasks, option pages, read-only settings
 * and services, and starts the services), lists the tasks and stops the services at exit.
 * The launch check belongs to the host program; this start runs behind it and does not call it.
 */
using System;
using System.Reflection;
using System.Windows;
using PelvaNia.Framework;
using Valletra.PluginFramework;
using Valletra.WPF.Windows;

namespace PluginHost
{
    public class App : ApplicationBase
    {
        /// <summary>
        /// The plug-in assemblies handed to PluginMgr, in load order; each is a ProjectReference of
        /// this project. RcBurnSupport comes first: its "RCEngine" service is used by the others.
        /// </summary>
        private static readonly string[] _Plugins =
        {
            "RcBurnSupport",
            "RcLabellerSupport",
            "RcSearchSupport",
            "RcData",
        };

        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            PelvaNia.MainWindow window = new PelvaNia.MainWindow();
            window.ActivateCommand = PluginCommands.ActivateCommand;
            window.FileNewCommand = PluginCommands.FileNewCommand;
            window.FileOpenCommand = PluginCommands.FileOpenCommand;
            window.FileSaveCommand = PluginCommands.FileSaveCommand;
            window.FileSaveAsCommand = PluginCommands.FileSaveAsCommand;
            window.HelpCommand = PluginCommands.HelpCommand;
            window.TutorialCommand = PluginCommands.TutorialCommand;
            window.ProjectFilter = PelvaNia.Properties.Resources.RcsProjectSaveFilter + "|" + PelvaNia.Properties.Resources.RcsAllFilesFilter;
            window.ReadProjectFile = fileName => new ProjectFileInfo(fileName);
            window.ProjectTaskKey = info => ((ProjectFileInfo)info).TaskKey;
            // Files of the earlier format hold a data disc: the data task opens them.
            window.FileOpenLegacyCommand = PluginCommands.FileOpenLegacyCommand;
            window.ReadLegacyProjectFile = fileName => { LegacyProjectFileInfo legacy = new LegacyProjectFileInfo(fileName); return legacy.Valid ? legacy : null; };
            window.LegacyTaskKey = "9CA0EEEE-5BC5-41e9-8242-BEE21643FFF0";
            // Shown first: the plug-ins' message boxes are owned by the main window.
            MainWindow = window;
            window.Show();

            foreach (string name in _Plugins)
            {
                PluginMgr.Current.Load(Assembly.Load(name));
            }

            window.ShowTasks();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            PluginMgr.Current.StopServices();
            base.OnExit(e);
        }
    }
}
