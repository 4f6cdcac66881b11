/*
 * Shows a path in a read-only TextBox and shortens it one step at a time so it fits. The full path
 * lives in the class's own Text property, while the displayed TextBox.Text (reached as base.Text)
 * holds a possibly shortened copy. After each layout pass the handler either restores the full
 * path when the box has grown, or trims one more step through PathTextHelper.TruncatePath.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    public class PathTextBox : TextBox
    {
        public PathTextBox()
        {
            this.IsReadOnly = true;
            // LayoutUpdated fires after every layout pass, and each truncation changes the text
            // and causes another pass, so shortening repeats until the extent fits.
            this.LayoutUpdated += new EventHandler(PathTextBox_LayoutUpdated);    
        }

        void PathTextBox_LayoutUpdated(object sender, EventArgs e)
        {
            if (this.IsMeasureValid)
            {
                const int allowancePadding = 2;
                // Horizontal space not available to the text: both margins, padding and border
                // sides, plus 2 extra pixels.
                double totalMargin = this.Margin.Left + this.Margin.Right + 
                                       this.Padding.Left + this.Padding.Right +
                                       this.BorderThickness.Left + this.BorderThickness.Right +
                                       allowancePadding;

                // If the user is resizing the window, and the last resize was larger
                // (we don't want to truncate)
                if (this._LastWidth < this.ActualWidth && base.Text != null && base.Text != this.Text)
                    base.Text = this.Text;
                else if (this.ExtentWidth + totalMargin > this.DesiredSize.Width)
                {
                    // Records the width at which the text was last cut, so widening beyond it
                    // later brings the full path back.
                    this._LastWidth = this.ActualWidth;
                    base.Text = PathTextHelper.TruncatePath(base.Text);
                }
            }
        }

        #region Public DP's

        /// <summary>
        /// Hides TextBox.Text; because OnTextChanged casts to TextBox, it sets the inherited
        /// TextBox.Text, so each new path first shows in full.
        /// </summary>
        public static DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", 
            typeof(string), 
            typeof(PathTextBox),
            new PropertyMetadata(String.Empty, OnTextChanged));

        /// <summary>
        /// Called when the text changes.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((TextBox)obj).Text = e.NewValue as string;
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        #endregion

        #region Private fields

        private double _LastWidth;

        #endregion
    }
}
