/*
 * Provides the base control for task screens, and it is the one place that wires a screen's look
 * to its state. The style is loaded once and shared by all instances. TaskUIState is a dependency
 * property so the style can react to it. The flags and project file name raise
 * INotifyPropertyChanged. The three panel data objects live as long as the control, and they
 * report their own member changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Valletra.PluginFramework;

namespace PelvaNia.Framework
{
	/// <summary>
	/// Base of every task screen and option page. By TaskUIState its style (Themes/Generic.xaml)
	/// shows the page itself or its progress, error or complete panel, bound to ProgressData,
	/// ErrorData and CompleteData; the panels' buttons raise the PluginCommands on the task.
	/// </summary>
	public class RcTaskUI : TaskUI, INotifyPropertyChanged
	{
		/// <summary>
		/// The default is Normal, so a new screen shows its own page until a task changes the
		/// state. As a dependency property, its changes reach the style directly, without going
		/// through PropertyChanged.
		/// </summary>
		public static readonly DependencyProperty TaskUIStateProperty = DependencyProperty.Register("TaskUIState", typeof(TaskUIState), typeof(RcTaskUI), new FrameworkPropertyMetadata(TaskUIState.Normal));

		/// <summary>
		/// These fields back plain properties whose setters call NotifyPropertyChanged on every
		/// set, even when the value is unchanged.
		/// </summary>
		private bool _Busy = false;
		private bool _ProjectModified = false;
		private bool _UnableToSaveProject = false;
		private string _ProjectFileName = string.Empty;
		/// <summary>
		/// These are readonly and created here, so the panel data objects are never replaced. Their
		/// getters need no change notice, and bindings follow updates through each object's own
		/// PropertyChanged.
		/// </summary>
		private readonly ProgressInfo _ProgressData = new ProgressInfo();
		private readonly ErrorInfo _ErrorData = new ErrorInfo();
		private readonly CompleteInfo _CompleteData = new CompleteInfo();

		/// <summary>
		/// This is static, so the first instance loads the dictionary and every later instance
		/// reuses the same Style object.
		/// </summary>
		private static Style _DefaultStyle;

		/// <summary>
		/// The style is loaded here rather than found through an assembly ThemeInfo attribute, so
		/// that reading this assembly's resources never has to load WPF.
		/// </summary>
		public RcTaskUI()
		{
			if (_DefaultStyle == null)
			{
				ResourceDictionary generic = (ResourceDictionary)Application.LoadComponent(new Uri("/PelvaNia;component/Themes/Generic.xaml", UriKind.Relative));
				// The style is keyed by the RcTaskUI type object, the key an implicit style uses.
				_DefaultStyle = (Style)generic[typeof(RcTaskUI)];
			}
			// Setting Style locally means a derived screen also gets this base style rather than
			// one keyed by its own type, unless it assigns another.
			Style = _DefaultStyle;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public TaskUIState TaskUIState
		{
			get { return (TaskUIState)GetValue(TaskUIStateProperty); }
			set { SetValue(TaskUIStateProperty, value); }
		}

		public bool Busy
		{
			get { return _Busy; }
			set { _Busy = value; NotifyPropertyChanged("Busy"); }
		}

		public bool ProjectModified
		{
			get { return _ProjectModified; }
			set { _ProjectModified = value; NotifyPropertyChanged("ProjectModified"); }
		}

		public bool UnableToSaveProject
		{
			get { return _UnableToSaveProject; }
			set { _UnableToSaveProject = value; NotifyPropertyChanged("UnableToSaveProject"); }
		}

		public string ProjectFileName
		{
			get { return _ProjectFileName; }
			set { _ProjectFileName = value; NotifyPropertyChanged("ProjectFileName"); }
		}

		public ProgressInfo ProgressData
		{
			get { return _ProgressData; }
		}

		public ErrorInfo ErrorData
		{
			get { return _ErrorData; }
		}

		public CompleteInfo CompleteData
		{
			get { return _CompleteData; }
		}

		/// <summary>
		/// This is public so derived screens can raise notices for their own properties. With no
		/// subscribers, nothing is raised.
		/// </summary>
		public void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Base of the panel data: each set tells the panel's bindings.
	/// </summary>
	public class TaskUIData : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName supplies the calling property's name, so the Text setter raises "Text".
		/// The field is always assigned and the event always raised, even for an equal value.
		/// </summary>
		protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			field = value;
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	public class ProgressInfo : TaskUIData
	{
		private string _Text = string.Empty;
		private string _AdditionalText = string.Empty;
		private string _DriveText = string.Empty;
		private double _CurrentSpeed;
		private double _TargetSpeed;
		private double _Percent;
		private double _SecondsLeft;

		public string Text { get { return _Text; } set { Set(ref _Text, value); } }
		public string AdditionalText { get { return _AdditionalText; } set { Set(ref _AdditionalText, value); } }
		public string DriveText { get { return _DriveText; } set { Set(ref _DriveText, value); } }
		public double CurrentSpeed { get { return _CurrentSpeed; } set { Set(ref _CurrentSpeed, value); } }
		public double TargetSpeed { get { return _TargetSpeed; } set { Set(ref _TargetSpeed, value); } }
		public double Percent { get { return _Percent; } set { Set(ref _Percent, value); } }
		public double SecondsLeft { get { return _SecondsLeft; } set { Set(ref _SecondsLeft, value); } }
	}

	/// <summary>
	/// ErrorButtons picks the buttons; ShowOk, ShowRetry and ShowCancel are what the panel shows
	/// for it.
	/// </summary>
	public class ErrorInfo : TaskUIData
	{
		private string _Text = string.Empty;
		private string _AdvancedText = string.Empty;
		private bool _ShowAdvanced;
		private bool _ShowExplain;
		private ErrorButtons _ErrorButtons = ErrorButtons.OkOnly;

		public string Text { get { return _Text; } set { Set(ref _Text, value); } }
		public string AdvancedText { get { return _AdvancedText; } set { Set(ref _AdvancedText, value); } }
		public bool ShowAdvanced { get { return _ShowAdvanced; } set { Set(ref _ShowAdvanced, value); } }
		public bool ShowExplain { get { return _ShowExplain; } set { Set(ref _ShowExplain, value); } }
		/// <summary>
		/// An empty name means all properties changed. Bindings to the computed ShowOk, ShowRetry
		/// and ShowCancel then refresh along with ErrorButtons.
		/// </summary>
		public ErrorButtons ErrorButtons { get { return _ErrorButtons; } set { Set(ref _ErrorButtons, value, string.Empty); } }

		public bool ShowOk
		{
			// For example, OkCancel gives ShowOk and ShowCancel true and ShowRetry false, while
			// CancelOnly gives only ShowCancel.
			get { return _ErrorButtons == ErrorButtons.OkCancel || _ErrorButtons == ErrorButtons.OkOnly; }
		}

		public bool ShowRetry
		{
			get { return _ErrorButtons == ErrorButtons.RetryCancel || _ErrorButtons == ErrorButtons.eRetryOnly; }
		}

		public bool ShowCancel
		{
			get { return _ErrorButtons == ErrorButtons.OkCancel || _ErrorButtons == ErrorButtons.RetryCancel || _ErrorButtons == ErrorButtons.CancelOnly; }
		}

		/// <summary>
		/// Each assignment goes through its setter and raises its own notice. ErrorButtons comes
		/// last, and its empty name refreshes every binding once more.
		/// </summary>
		public void Reset()
		{
			Text = string.Empty;
			AdvancedText = string.Empty;
			ShowAdvanced = false;
			ShowExplain = false;
			ErrorButtons = ErrorButtons.OkOnly;
		}
	}

	public class CompleteInfo : TaskUIData
	{
		private string _Text = string.Empty;
		/// <summary>
		/// Done is on by default, and the other buttons are off, so a complete panel offers only
		/// Done until a task changes these.
		/// </summary>
		private bool _ShowDone = true;
		private bool _ShowDiscLabeler;
		private bool _ShowMakeAnother;
		private bool _ShowContinue;
		private bool _ShowCancel;

		public string Text { get { return _Text; } set { Set(ref _Text, value); } }
		public bool ShowDone { get { return _ShowDone; } set { Set(ref _ShowDone, value); } }
		public bool ShowDiscLabeler { get { return _ShowDiscLabeler; } set { Set(ref _ShowDiscLabeler, value); } }
		public bool ShowMakeAnother { get { return _ShowMakeAnother; } set { Set(ref _ShowMakeAnother, value); } }
		public bool ShowContinue { get { return _ShowContinue; } set { Set(ref _ShowContinue, value); } }
		public bool ShowCancel { get { return _ShowCancel; } set { Set(ref _ShowCancel, value); } }
	}
}
