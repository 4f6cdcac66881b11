/*
 * A date box with a drop-down calendar. Value holds the chosen date or null. The template's
 * PART_TextBox shows Value through DateTimeValueConverter; typed text is parsed back when the box
 * loses focus to anything outside the control or Return is pressed, and text that is not a date
 * raises InvalidEntry and puts the last good value back. PART_Calendar in PART_Popup binds to
 * Value and closes the popup once a date is picked.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Valletra.WPF.Windows.Controls.Date
{
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    [TemplatePart(Name = "PART_Calendar", Type = typeof(System.Windows.Controls.Calendar))]
    public class DatePicker : Control
    {
        static DatePicker()
        {
            ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(DatePicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnValueChanged)));
            InvalidEntryEvent = EventManager.RegisterRoutedEvent("InvalidEntry", RoutingStrategy.Bubble, typeof(InvalidEntryEventHandler), typeof(DatePicker));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(DatePicker), new FrameworkPropertyMetadata(typeof(DatePicker)));
        }

        #region Public DP's and events

        public static DependencyProperty ValueProperty;
        public static readonly RoutedEvent InvalidEntryEvent;

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public event InvalidEntryEventHandler InvalidEntry
        {
            add { AddHandler(InvalidEntryEvent, value); }
            remove { RemoveHandler(InvalidEntryEvent, value); }
        }

        private static void OnValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)obj;
            picker.ShowValue();
            if (picker._Popup != null)
                picker._Popup.IsOpen = false;
        }

        #endregion

        #region Overrides

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            _Popup = GetTemplateChild("PART_Popup") as Popup;

            if (_TextBox != null)
            {
                _TextBox.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(TextBox_LostKeyboardFocus);
                _TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            }
            ShowValue();
        }

        #endregion

        #region Private methods

        private void TextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus moving into the drop-down calendar is not the end of an entry.
            Visual newFocus = e.NewFocus as Visual;
            if (newFocus != null && _Popup != null && _Popup.Child != null && DatePickerHelper.IsDescendant(_Popup.Child, newFocus))
                return;
            CommitText();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                CommitText();
        }

        private void CommitText()
        {
            // Unchanged text keeps the value as it is, time of day included.
            if (_TextBox.Text == (string)_Converter.Convert(Value, typeof(string), null, CultureInfo.CurrentCulture))
                return;
            if (String.IsNullOrEmpty(_TextBox.Text))
            {
                Value = null;
                return;
            }
            try
            {
                Value = (DateTime?)_Converter.ConvertBack(_TextBox.Text, typeof(DateTime?), null, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                string entry = _TextBox.Text;
                ShowValue();
                RaiseEvent(new InvalidEntryEventArgs(InvalidEntryEvent, entry));
            }
        }

        private void ShowValue()
        {
            if (_TextBox != null)
                _TextBox.Text = (string)_Converter.Convert(Value, typeof(string), null, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Private Fields

        private TextBox _TextBox;
        private Popup _Popup;
        private readonly DateTimeValueConverter _Converter = new DateTimeValueConverter();

        #endregion
    }
}
