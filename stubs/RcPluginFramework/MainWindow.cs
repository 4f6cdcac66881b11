/*
 * Stand-in for the host program's main window (PelvaNia.MainWindow). It lists the registered
 * tasks (hidden ones left out), shows the chosen task's UI and raises the task's Activate and File
 * commands on it from its menu. The commands are the plug-ins' own routed commands, handed in by
 * the application that creates the window; its Help menu raises Help and Tutorial with a HelpArgs and
 * says so when no help answered. It also blocks closing while a task holds a block reason, opens a
 * project in the task that saved it, and keeps the project folder and recent projects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using Valletra.PluginFramework;

namespace PelvaNia
{
    public class MainWindow : Window
    {
        #region local variables

        private readonly Dictionary<Task, TaskUI> _TaskUIs = new Dictionary<Task, TaskUI>();
        private readonly ListBox _Tasks = new ListBox() { DisplayMemberPath = "DisplayName", MinWidth = 160 };
        private readonly ContentControl _TaskHost = new ContentControl();
        private readonly Menu _Menu = new Menu();
        private readonly MenuItem _Recent = new MenuItem() { Header = "_Recent Projects" };
        private readonly MenuItem _Help = new MenuItem() { Header = "_Help" };
        private bool _ShutdownBlocked;

        #endregion

        #region construction

        public MainWindow()
        {
            Title = "Plug-in Host";
            Width = 1000;
            Height = 700;
            ProjectSavePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            MenuItem file = new MenuItem() { Header = "_File" };
            file.Items.Add(NewItem("_New", delegate { Raise(FileNewCommand, null); }));
            file.Items.Add(NewItem("_Open...", delegate { OnOpenProject(); }));
            file.Items.Add(NewItem("_Save", delegate { Raise(FileSaveCommand, new FileArgs()); }));
            file.Items.Add(NewItem("Save _As...", delegate { Raise(FileSaveAsCommand, new FileArgs()); }));
            file.Items.Add(_Recent);
            file.Items.Add(NewItem("E_xit", delegate { Close(); }));
            _Menu.Items.Add(file);
            MenuItem help = NewItem("_Help", delegate { RaiseHelp(HelpCommand); });
            help.InputGestureText = "F1";
            _Help.Items.Add(help);
            _Help.Items.Add(NewItem("_Tutorial", delegate { RaiseHelp(TutorialCommand); }));
            _Menu.Items.Add(_Help);

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_Menu, Dock.Top);
            DockPanel.SetDock(_Tasks, Dock.Left);
            panel.Children.Add(_Menu);
            panel.Children.Add(_Tasks);
            panel.Children.Add(_TaskHost);
            Content = panel;

            _Tasks.SelectionChanged += delegate { ShowTask(_Tasks.SelectedItem as Task); };
        }

        #endregion

        #region properties

        // The plug-ins' routed commands the menu raises on the task shown.
        public RoutedCommand ActivateCommand { get; set; }
        public RoutedCommand FileNewCommand { get; set; }
        public RoutedCommand FileOpenCommand { get; set; }
        public RoutedCommand FileOpenLegacyCommand { get; set; }
        public RoutedCommand FileSaveCommand { get; set; }
        public RoutedCommand FileSaveAsCommand { get; set; }
        public RoutedCommand HelpCommand { get; set; }
        public RoutedCommand TutorialCommand { get; set; }

        /// <summary>
        /// Reads a project file into the parameter FileOpenCommand takes, and the key of the task that saved it.
        /// </summary>
        public Func<string, object> ReadProjectFile { get; set; }
        public Func<object, string> ProjectTaskKey { get; set; }

        /// <summary>
        /// Reads a file of the earlier project format into the parameter FileOpenLegacyCommand takes
        /// (null when it is not one), and the key of the task that opens such files.
        /// </summary>
        public Func<string, object> ReadLegacyProjectFile { get; set; }
        public string LegacyTaskKey { get; set; }

        public string ProjectSavePath { get; set; }

        /// <summary>The filter of the File > Open dialog.</summary>
        public string ProjectFilter { get; set; }

        public TaskUI CurrentTaskUI
        {
            get { return _TaskHost.Content as TaskUI; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Lists the registered tasks and builds the options menu; call after the plug-ins are loaded.
        /// </summary>
        public void ShowTasks()
        {
            List<RootTask> shown = PluginMgr.Current.TaskList.Values.Where(t => t.State != RootTask.TaskState.Hidden).ToList();
            _Tasks.ItemsSource = shown.OfType<Task>().ToList();

            MenuItem tools = new MenuItem() { Header = "_Tools" };
            List<OptionTask> pages = shown.OfType<OptionTask>().Where(o => string.IsNullOrEmpty(o.SettingName)).ToList();
            tools.Items.Add(NewItem("_Options...", delegate { PluginMgr.Current.ShowOptionsDlg(pages); }));
            foreach (OptionTask option in shown.OfType<OptionTask>().Where(o => !string.IsNullOrEmpty(o.SettingName)))
            {
                ApplicationSettingsBase settings = ((ISettingsProvider)option.Owner).Settings;
                string name = option.SettingName;
                MenuItem item = new MenuItem() { Header = option.DisplayName, IsCheckable = true, IsChecked = (bool)settings[name] };
                item.Click += delegate
                {
                    settings[name] = item.IsChecked;
                    settings.Save();
                };
                tools.Items.Add(item);
            }
            _Menu.Items.Insert(_Menu.Items.IndexOf(_Help), tools);

            _Tasks.SelectedIndex = 0;
        }

        internal void LockUI(bool locked)
        {
            _Menu.IsEnabled = !locked;
            _Tasks.IsEnabled = !locked;
        }

        public void CreateBlockReasonForShutdown()
        {
            _ShutdownBlocked = true;
        }

        public void DestroyBlockReasonForShutdown()
        {
            _ShutdownBlocked = false;
        }

        /// <summary>
        /// Asks for a project file and opens it in the task that saved it.
        /// </summary>
        public void OnOpenProject()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = ProjectSavePath;
            dlg.Filter = ProjectFilter;
            if (dlg.ShowDialog(this) == true)
            {
                OpenProject(dlg.FileName);
            }
        }

        public void AddRecentProject(string fileName)
        {
            foreach (MenuItem old in _Recent.Items.OfType<MenuItem>().Where(i => string.Equals((string)i.Tag, fileName, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                _Recent.Items.Remove(old);
            }
            MenuItem item = NewItem(Path.GetFileName(fileName), delegate { OpenProject(fileName); });
            item.Tag = fileName;
            _Recent.Items.Insert(0, item);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (_ShutdownBlocked)
            {
                MessageBox.Show(this, "A task is still running. Wait until it completes before closing.", Title, MessageBoxButton.OK, MessageBoxImage.Information);
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F1 && _Menu.IsEnabled)
            {
                e.Handled = true;
                RaiseHelp(HelpCommand);
            }
            base.OnKeyDown(e);
        }

        private void OpenProject(string fileName)
        {
            object info = ReadProjectFile(fileName);
            string key = ProjectTaskKey(info);
            object legacy = string.IsNullOrEmpty(key) ? ReadLegacyProjectFile(fileName) : null;
            Task task = PluginMgr.Current.TaskList[(legacy != null ? LegacyTaskKey : key) ?? string.Empty] as Task;
            if (task != null)
            {
                _Tasks.SelectedItem = task;
                AddRecentProject(fileName);
            }
            Raise(legacy != null ? FileOpenLegacyCommand : FileOpenCommand, legacy ?? info);
        }

        /// <summary>
        /// Shows the task's UI, created once from UIType, and activates it.
        /// </summary>
        private void ShowTask(Task task)
        {
            if (task == null || task.UIType == null)
            {
                return;
            }
            TaskUI ui;
            if (!_TaskUIs.TryGetValue(task, out ui))
            {
                ui = (TaskUI)Activator.CreateInstance(task.UIType);
                ui.TaskInfo = task;
                _TaskUIs[task] = ui;
            }
            _TaskHost.Content = ui;
            Raise(ActivateCommand, null);
        }

        private void Raise(RoutedCommand command, object parameter)
        {
            if (command != null && CurrentTaskUI != null)
            {
                command.Execute(parameter, CurrentTaskUI);
            }
        }

        /// <summary>
        /// Raises Help or Tutorial on the task shown; says so when no help answered.
        /// </summary>
        private void RaiseHelp(RoutedCommand command)
        {
            HelpArgs args = new HelpArgs();
            Raise(command, args);
            if (!args.Handled)
            {
                MessageBox.Show(this, "No help is installed for this task.", Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private static MenuItem NewItem(string header, RoutedEventHandler click)
        {
            MenuItem item = new MenuItem() { Header = header };
            item.Click += click;
            return item;
        }

        #endregion
    }
}
