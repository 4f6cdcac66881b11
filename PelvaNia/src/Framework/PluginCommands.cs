/*
 * Declares the routed commands shared by the task screens and the host as static fields, so XAML
 * and code refer to one instance of each. A RoutedCommand does nothing by itself: executing it
 * routes up the element tree from the target to the first CommandBinding for that instance, and
 * when no binding handles it, CanExecute reports false.
 */
using System.Windows.Input;

namespace PelvaNia.Framework
{
	/// <summary>
	/// The commands a task screen binds. The buttons of its progress, error and complete panels
	/// raise the first nine on the task; the host raises Help, Tutorial, Activate and the File
	/// commands on the open task from its menu.
	/// </summary>
	public static class PluginCommands
	{
		/// <summary>
		/// Each command gets a name and PluginCommands as its owner type. A CommandBinding matches
		/// on the command instance, not on the name, so two fields with the same name would still
		/// be two separate commands.
		/// </summary>
		public static readonly RoutedCommand ProgressCancelCommand = new RoutedCommand("ProgressCancel", typeof(PluginCommands));
		public static readonly RoutedCommand DoneCommand = new RoutedCommand("Done", typeof(PluginCommands));
		public static readonly RoutedCommand DiscLabelerCommand = new RoutedCommand("DiscLabeler", typeof(PluginCommands));
		public static readonly RoutedCommand ContinueCommand = new RoutedCommand("Continue", typeof(PluginCommands));
		public static readonly RoutedCommand CancelCommand = new RoutedCommand("Cancel", typeof(PluginCommands));
		public static readonly RoutedCommand ErrorExplainCommand = new RoutedCommand("ErrorExplain", typeof(PluginCommands));
		public static readonly RoutedCommand ErrorRetryCommand = new RoutedCommand("ErrorRetry", typeof(PluginCommands));
		public static readonly RoutedCommand ErrorCancelCommand = new RoutedCommand("ErrorCancel", typeof(PluginCommands));
		public static readonly RoutedCommand ErrorOkCommand = new RoutedCommand("ErrorOk", typeof(PluginCommands));
		/// <summary>
		/// A task has to add a CommandBinding for each host command it supports. Without one, the
		/// command stays unable to execute on that task.
		/// </summary>
		public static readonly RoutedCommand HelpCommand = new RoutedCommand("Help", typeof(PluginCommands));
		public static readonly RoutedCommand TutorialCommand = new RoutedCommand("Tutorial", typeof(PluginCommands));
		public static readonly RoutedCommand ActivateCommand = new RoutedCommand("Activate", typeof(PluginCommands));
		public static readonly RoutedCommand FileSaveCommand = new RoutedCommand("FileSave", typeof(PluginCommands));
		public static readonly RoutedCommand FileSaveAsCommand = new RoutedCommand("FileSaveAs", typeof(PluginCommands));
		public static readonly RoutedCommand FileOpenCommand = new RoutedCommand("FileOpen", typeof(PluginCommands));
		public static readonly RoutedCommand FileOpenLegacyCommand = new RoutedCommand("FileOpenLegacy", typeof(PluginCommands));
		public static readonly RoutedCommand FileNewCommand = new RoutedCommand("FileNew", typeof(PluginCommands));
	}
}
