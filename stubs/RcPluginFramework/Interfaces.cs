/*
 * Stand-in for the host program's plug-in API (RcPluginFramework): the interfaces plug-ins
 * implement and the arguments the host passes with its help and file commands.
 */
using System;
using System.Configuration;
using System.Windows.Controls;

namespace Valletra.PluginFramework
{
    public interface IServicePlugin : IServiceProvider
    {
        bool Start();
        void Stop();
    }

    public interface ISettingsProvider
    {
        ApplicationSettingsBase Settings { get; }
    }

    public interface IReadOnlySettings
    {
    }

    public interface IReadOnlySettingsProvider
    {
        IReadOnlySettings ReadOnlySettings { get; }
    }

    /// <summary>
    /// Option pages: the options dialog calls OnSave on OK and OnRestoreDefaults on Restore Defaults.
    /// </summary>
    public interface ISettingsCallback
    {
        void OnSave();
        void OnRestoreDefaults();
    }

    /// <summary>
    /// Base of every task screen and option page; TaskInfo is the task the host opened it for.
    /// </summary>
    public class TaskUI : UserControl
    {
        public Task TaskInfo { get; set; }
    }

    /// <summary>
    /// Parameter of the help commands; the task sets Handled when it showed help.
    /// </summary>
    public class HelpArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Parameter of the file save commands; the task sets Cancelled when nothing was saved.
    /// </summary>
    public class FileArgs
    {
        public bool Cancelled { get; set; }
    }
}
