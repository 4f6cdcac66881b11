/*
 * Stand-in for the host program's plug-in manager (RcPluginFramework). It loads the plug-in
 * assemblies it is handed, creates each Plugin from its XAML, registers its tasks and option pages
 * by key, its read-only settings by the plug-in's key and its services by name, starts the
 * services and stops them at exit. It also shows the options dialog and the host's message boxes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Valletra.WPF.Windows;

namespace Valletra.PluginFramework
{
    /// <summary>
    /// Keyed registry; keys are compared case-insensitively and a missing key gives null.
    /// </summary>
    public class NamedList<T> : Dictionary<string, T> where T : class
    {
        public NamedList()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public new T this[string key]
        {
            get
            {
                T value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }
    }

    public class PluginMgr
    {
        #region local variables

        private static readonly PluginMgr _Current = new PluginMgr();
        private readonly NamedList<IServiceProvider> _ServiceList = new NamedList<IServiceProvider>();
        private readonly NamedList<IReadOnlySettings> _ReadOnlySettings = new NamedList<IReadOnlySettings>();
        private readonly NamedList<RootTask> _TaskList = new NamedList<RootTask>();
        private readonly List<IServicePlugin> _Started = new List<IServicePlugin>();

        #endregion

        #region properties

        public static PluginMgr Current
        {
            get { return _Current; }
        }

        public NamedList<IServiceProvider> ServiceList
        {
            get { return _ServiceList; }
        }

        public NamedList<IReadOnlySettings> ReadOnlySettings
        {
            get { return _ReadOnlySettings; }
        }

        public NamedList<RootTask> TaskList
        {
            get { return _TaskList; }
        }

        /// <summary>
        /// The plug-ins' resources are English only.
        /// </summary>
        public string Language
        {
            get { return "ENU"; }
        }

        /// <summary>
        /// Set when the host opens a task to erase or finalize a disc; this host never does.
        /// </summary>
        public bool GoToErase { get; set; }

        public bool GoToFinalize { get; set; }

        #endregion

        #region loading

        /// <summary>
        /// Creates the Plugin of the assembly (its XAML fills the items) and registers what it declares.
        /// </summary>
        public Plugin Load(Assembly assembly)
        {
            Type type = assembly.GetTypes().First(t => typeof(Plugin).IsAssignableFrom(t) && !t.IsAbstract);
            Plugin plugin = (Plugin)Activator.CreateInstance(type);

            foreach (Task task in plugin.TaskItems)
            {
                task.Owner = plugin;
                _TaskList[task.Key] = task;
                foreach (OptionTask option in task.Options)
                {
                    option.Owner = plugin;
                }
            }
            foreach (OptionTask option in plugin.OptionItems)
            {
                option.Owner = plugin;
                _TaskList[option.Key] = option;
            }
            if (plugin is IReadOnlySettingsProvider)
            {
                RegisterReadOnlySettings(plugin.Key, (IReadOnlySettingsProvider)plugin);
            }
            foreach (Service service in plugin.ServiceItems)
            {
                StartService(service.Name, service.Type);
            }
            return plugin;
        }

        public void RegisterReadOnlySettings(string key, IReadOnlySettingsProvider provider)
        {
            _ReadOnlySettings[key] = provider.ReadOnlySettings;
        }

        /// <summary>
        /// Creates the service and starts it; only a started service is registered under name.
        /// </summary>
        public bool StartService(string name, Type type)
        {
            IServicePlugin service = (IServicePlugin)Activator.CreateInstance(type);
            if (!service.Start())
            {
                return false;
            }
            _Started.Add(service);
            _ServiceList[name] = service;
            return true;
        }

        /// <summary>
        /// Stops the started services, the last started first.
        /// </summary>
        public void StopServices()
        {
            for (int i = _Started.Count - 1; i >= 0; i--)
            {
                _Started[i].Stop();
            }
            _Started.Clear();
            _ServiceList.Clear();
        }

        #endregion

        #region UI services

        public void LockUI(bool locked)
        {
            PelvaNia.MainWindow window = Application.Current.MainWindow as PelvaNia.MainWindow;
            if (window != null)
            {
                window.LockUI(locked);
            }
        }

        public void RestoreDefaultSettings(ApplicationSettingsBase settings)
        {
            settings.Reset();
        }

        public bool ShowOptionsDlg(Task task)
        {
            return ShowOptionsDlg(task.Options);
        }

        /// <summary>
        /// One tab per shown option page; OK saves every page, Restore Defaults resets the page shown,
        /// Help raises the Help command the pages bind with a HelpArgs on the page shown.
        /// </summary>
        internal bool ShowOptionsDlg(IEnumerable<OptionTask> options)
        {
            Window dlg = new Window();
            dlg.Title = "Options";
            dlg.Width = 600;
            dlg.Height = 500;
            dlg.Owner = Application.Current.MainWindow;
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            TabControl tabs = new TabControl();
            foreach (OptionTask option in options.Where(o => o.State != RootTask.TaskState.Hidden && o.UIType != null))
            {
                tabs.Items.Add(new TabItem() { Header = option.DisplayName, Content = Activator.CreateInstance(option.UIType) });
            }
            tabs.SelectedIndex = 0;

            Button ok = new Button() { Content = "OK", IsDefault = true, Width = 90, Margin = new Thickness(4) };
            Button cancel = new Button() { Content = "Cancel", IsCancel = true, Width = 90, Margin = new Thickness(4) };
            Button restore = new Button() { Content = "Restore Defaults", Width = 120, Margin = new Thickness(4) };
            Button help = new Button() { Content = "Help", Width = 90, Margin = new Thickness(4) };
            ok.Click += delegate
            {
                foreach (TabItem tab in tabs.Items)
                {
                    ISettingsCallback page = tab.Content as ISettingsCallback;
                    if (page != null)
                    {
                        page.OnSave();
                    }
                }
                dlg.DialogResult = true;
            };
            restore.Click += delegate
            {
                ISettingsCallback page = tabs.SelectedContent as ISettingsCallback;
                if (page != null)
                {
                    page.OnRestoreDefaults();
                }
            };
            help.Click += delegate
            {
                HelpArgs args = new HelpArgs();
                System.Windows.Input.ApplicationCommands.Help.Execute(args, tabs.SelectedContent as IInputElement);
                if (!args.Handled)
                {
                    MessageBox.Show(dlg, "No help is installed for this page.", dlg.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            };

            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(restore);
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            buttons.Children.Add(help);
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(tabs);
            dlg.Content = panel;
            return dlg.ShowDialog() == true;
        }

        // The suite's own message box; its title is the main window's.
        public MessageBoxResult ShowMessageBox(TaskUI owner, string text, MessageBoxButton button, MessageBoxImage image)
        {
            return MessageBoxWindow.Show(Application.Current.MainWindow.Title, text, button, image);
        }

        /// <summary>
        /// defaultButton is the MessageBoxWindow.ButtonIdx of the button that has the focus.
        /// </summary>
        public MessageBoxResult ShowMessageBox(TaskUI owner, string text, MessageBoxButton button, MessageBoxImage image, int defaultButton)
        {
            return MessageBoxWindow.Show(Application.Current.MainWindow.Title, text, button, image, (MessageBoxWindow.ButtonIdx)defaultButton);
        }

        /// <summary>
        /// dontAsk comes back true when the user ticked the box not to be asked again.
        /// </summary>
        public MessageBoxResult ShowMessageBox(TaskUI owner, string text, MessageBoxButton button, MessageBoxImage image, ref bool dontAsk)
        {
            return MessageBoxWindow.Show(Application.Current.MainWindow.Title, text, button, image, out dontAsk);
        }

        #endregion
    }
}
