/*
 * A list item that keeps the selection when a press lands on an item that is already selected. An
 * unselected item is selected at once through the base handler. On a selected item, the base press
 * handling waits until the button is released, and runs then only if the pointer stayed inside a
 * small box around the press point.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    // we need this to allow for multiple selection
    public class ListViewCtrlItem : ListViewItem
    {
        private bool _IsDragged = false;
        private bool _IsSelectedBeforeMouseDown = false;
        private Rect _DragBox;

        public ListViewCtrlItem()
        {
            // The box is twice the system drag threshold on each axis and is centered on the press
            // point. The pointer can therefore move the threshold distance each way before the
            // press counts as a drag.
            double dragWidth = SystemParameters.MinimumHorizontalDragDistance * 2.0;
            double dragHeight = SystemParameters.MinimumVerticalDragDistance * 2.0;
            Size size = new Size(dragWidth, dragHeight);

            this._DragBox = new Rect(size);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {

            if (!e.Handled)
            {
                if (!this.IsSelected)
                {
                    base.OnMouseLeftButtonDown(e);
                    this._IsSelectedBeforeMouseDown = false;
                }
                else
                {
                    this._IsSelectedBeforeMouseDown = true;
                    if (Mouse.Captured != this)
                    {
                        // Capture in SubTree mode keeps move and release events coming to this
                        // item even if the pointer leaves it, so the release check still runs.
                        Mouse.Capture(this, CaptureMode.SubTree);
                    }
                }
                // Marking the press handled keeps parent handlers that skip handled events, such
                // as the list's OnMouseDown, from acting on it.
                e.Handled = true;
            }

            // Drag tracking resets on every press, handled or not, and the box is recentered on
            // the new press point.
            this._IsDragged = false;
            Point clickPoint = e.GetPosition(this);
            this._DragBox.X = clickPoint.X - (this._DragBox.Width / 2.0);
            this._DragBox.Y = clickPoint.Y - (this._DragBox.Height / 2.0);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The live mouse position is read in this item's coordinates, the same space as the
            // stored box.
            Point movePoint = Mouse.GetPosition(this);
            if ((e.LeftButton == MouseButtonState.Pressed) &&
                !this._DragBox.Contains(movePoint.X, movePoint.Y))
            {
                this._IsDragged = true;
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // A release after a drag, or on an item that was not selected at press time, does
            // nothing. Otherwise the deferred base mouse-down handler runs now with the release
            // event args and applies the click's normal selection effect.
            if (!this._IsDragged && this._IsSelectedBeforeMouseDown)
            {
                base.OnMouseLeftButtonDown(e);
            }
        }
    }
}
