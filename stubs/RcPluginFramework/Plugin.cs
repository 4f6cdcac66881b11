/*
 * Stand-in for the host program's plug-in API (RcPluginFramework): the objects a plug-in's
 * MyPlugin.xaml declares. Plugin is the XAML root; its tasks, option pages and services are read
 * by PluginMgr when it loads the plug-in.
 */
using System;
using System.Collections.ObjectModel;

namespace Valletra.PluginFramework
{
    /// <summary>
    /// Root of each plug-in's MyPlugin.xaml.
    /// </summary>
    public class Plugin
    {
        private readonly Collection<Task> _TaskItems = new Collection<Task>();
        private readonly Collection<OptionTask> _OptionItems = new Collection<OptionTask>();
        private readonly Collection<Service> _ServiceItems = new Collection<Service>();

        public string Key { get; set; }

        public Collection<Task> TaskItems
        {
            get { return _TaskItems; }
        }

        public Collection<OptionTask> OptionItems
        {
            get { return _OptionItems; }
        }

        public Collection<Service> ServiceItems
        {
            get { return _ServiceItems; }
        }
    }

    /// <summary>
    /// What tasks and option pages share: the key, the name shown and the UI the host opens.
    /// </summary>
    public class RootTask
    {
        public enum TaskState
        {
            Normal,
            Hidden,
            hidden = Hidden
        }

        public string Key { get; set; }

        public string DisplayName { get; set; }

        public TaskState State { get; set; }

        /// <summary>
        /// Type of the TaskUI the host creates for this task or page; may be null.
        /// </summary>
        public Type UIType { get; set; }

        /// <summary>
        /// The plug-in that declared this task; set when the plug-in is loaded.
        /// </summary>
        internal Plugin Owner { get; set; }
    }

    /// <summary>
    /// A task the main window lists; Options are the pages ShowOptionsDlg shows for it.
    /// </summary>
    public class Task : RootTask
    {
        private readonly Collection<OptionTask> _Options = new Collection<OptionTask>();

        public Collection<OptionTask> Options
        {
            get { return _Options; }
        }
    }

    /// <summary>
    /// An option page, or with SettingName a checkable menu option bound to that bool setting of
    /// the plug-in's ISettingsProvider.Settings.
    /// </summary>
    public class OptionTask : RootTask
    {
        public string SettingName { get; set; }
    }

    /// <summary>
    /// A service the host creates, starts and registers under Name.
    /// </summary>
    public class Service
    {
        public string Name { get; set; }

        public Type Type { get; set; }
    }
}
