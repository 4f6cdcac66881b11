/*
 * Shows a path in a templated TextBlock and shortens it to fit. The Text property holds the full
 * path and is copied into the PART_Text block, whose own text may become a shortened copy. After
 * each layout pass of that block, the handler restores the full path when PART_Grid has widened
 * since the last cut. It trims one step via PathTextHelper.TruncatePath when the block is wider
 * than the grid allows. The class derives from TextBox but draws through its own default style.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    public class PathTextBlock : TextBox
    {
        static PathTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PathTextBlock), new FrameworkPropertyMetadata(typeof(PathTextBlock)));
        }

        #region Overrides

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this._Part_Grid = this.Template.FindName("PART_Grid", this) as Grid;
            this._Part_TextBlock = this.Template.FindName("PART_Text", this) as TextBlock;

            if (this._Part_TextBlock != null)
            {
                // Text set before the template existed could not reach the block in OnTextChanged,
                // so it is copied here.
                this._Part_TextBlock.Text = this.Text;

                // The handler uses both parts without null checks, so it is attached only when
                // both were found.
                if (this._Part_Grid != null)
                    this._Part_TextBlock.LayoutUpdated += new EventHandler(PathTextBlock_LayoutUpdated);
            }
        }
        
        #endregion

        #region Private event handlers

        private void PathTextBlock_LayoutUpdated(object sender, EventArgs e)
        {
            
            if (this.IsMeasureValid)
            {
                // Only padding is counted against the grid width here.
                double totalMargin = this.Padding.Left + this.Padding.Right;
                                                

                // If the user is resizing the window, and the last resize was larger
                // (we don't want to truncate)
                if (this._LastWidth < this._Part_Grid.ActualWidth && this.Text != null && this.Text != this._Part_TextBlock.Text)
                    this._Part_TextBlock.Text = this.Text;
                else if (this._Part_TextBlock.ActualWidth + totalMargin > this._Part_Grid.MaxWidth || this._Part_TextBlock.ActualWidth + totalMargin > this._Part_Grid.ActualWidth)
                {
                    // Reached when the block is wider than the grid's MaxWidth (infinite unless
                    // set) or its current width; this stores the control's own width, which later
                    // passes compare against the grid's width.
                    this._LastWidth = this.ActualWidth;
                    // Shortens the text already displayed, not the full path, so each pass cuts
                    // one step further.
                    this._Part_TextBlock.Text = PathTextHelper.TruncatePath(this._Part_TextBlock.Text);
                }
            }
        }

        #endregion

        #region Public DP's

        public static DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(PathTextBlock),
            new PropertyMetadata(String.Empty, OnTextChanged));

        /// <summary>
        /// Called when the text changes.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PathTextBlock textBox = (PathTextBlock)obj;
            // Before the template is applied there is no block to update; OnApplyTemplate copies
            // Text across then.
            if(textBox._Part_TextBlock != null)
               textBox._Part_TextBlock.Text = e.NewValue as string;            
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        #endregion

        #region Private Fields

        private Grid _Part_Grid;
        private TextBlock _Part_TextBlock;
        private double _LastWidth;     
        
        #endregion        
    }
}
