/*
 * A text box that takes no key input until it is double-clicked. Double-click sets IsEditable, and
 * pressing Return or losing keyboard focus clears it again.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    public class EditableBox : TextBox
    {
        /// <summary>
        /// No metadata is given, so the default is false and a new box starts out not editable.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(EditableBox));

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            IsEditable = true;
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);

            if (IsEditable)
            {
                IsEditable = false;
            }
        }

        /// <summary>
        /// base.OnKeyDown is never called in either branch. When the box is not editable, marking
        /// the key handled also stops it from bubbling to parents. Return while editing only ends
        /// editing and leaves the event unhandled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsEditable)
            {
                if (e.Key == Key.Return)
                {
                    IsEditable = false;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        public bool IsEditable
        {
            get
            {
                return (bool)GetValue(IsEditableProperty);
            }
            set
            {
                SetValue(IsEditableProperty, value);
            }
        }

    }
}
