/*
 * A ListView whose rows are ListViewCtrlItem containers and which adds mouse rules for
 * multi-selection. A plain press that reaches the list's own handler clears the selection, while
 * Ctrl or Shift keeps it. A right press on a selected item leaves the selection alone. Two helpers
 * hit-test the current mouse position and walk up from the topmost hit element. One tells whether
 * the pointer is on a scroll bar; the other tells whether it is on a row and returns that row.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Valletra.WPF.Windows.Controls
{
    public class ListViewCtrl : ListView
    {
        public bool IsMouseOverScrollbar()
        {
            bool overScrollbar = false;

            // The position is relative to this list, matching the reference element of the hit
            // test.
            Point hitPoint = Mouse.GetPosition(this);
            // HitTest returns the topmost visual under the point, or null when nothing is hit.
            HitTestResult hitResult = VisualTreeHelper.HitTest(this, hitPoint);

            if (hitResult != null)
            {
                DependencyObject hitObject = hitResult.VisualHit;

                // The walk uses the visual parent for Visual and Visual3D nodes and the logical
                // parent for other nodes, ending at a root whose parent is null. A hit on a part
                // inside a scroll bar therefore still counts.
                while (hitObject != null)
                {
                    if (hitObject is ScrollBar)
                    {
                        overScrollbar = true;
                        break;
                    }
                    else if (hitObject is Visual || hitObject is System.Windows.Media.Media3D.Visual3D)
                    {
                        hitObject = VisualTreeHelper.GetParent(hitObject);
                    }
                    else
                    {
                        hitObject = LogicalTreeHelper.GetParent(hitObject);
                    }
                }
            }

            return overScrollbar;
        }

        public bool IsMouseOverItems(out ListViewItem itemUnderMouse)
        {
            bool overItems = false;
            itemUnderMouse = null;

            Point hitPoint = Mouse.GetPosition(this);
            HitTestResult hitResult = VisualTreeHelper.HitTest(this, hitPoint);

            if (hitResult != null)
            {
                DependencyObject hitObject = hitResult.VisualHit;

                while (hitObject != null)
                {
                    // The type test accepts ListViewCtrlItem and its subclasses.
                    // GetContainerForItemOverride makes every generated row this type. When false
                    // is returned, itemUnderMouse stays null.
                    if (hitObject is ListViewCtrlItem)
                    {
                        itemUnderMouse = hitObject as ListViewCtrlItem;
                        overItems = true;
                        break;
                    }
                    else if (hitObject is Visual || hitObject is System.Windows.Media.Media3D.Visual3D)
                    {
                        hitObject = VisualTreeHelper.GetParent(hitObject);
                    }
                    else
                    {
                        hitObject = LogicalTreeHelper.GetParent(hitObject);
                    }
                }
            }

            return overItems;
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Either Ctrl key or either Shift key keeps the current selection. base.OnMouseDown is
            // never called, and the list always takes focus so keyboard navigation acts on it.
            if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.LeftShift) &&
                !Keyboard.IsKeyDown(Key.RightShift) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                this.UnselectAll();
            }

            this.Focus();
        }

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            ListViewItem itemUnderMouse;

            if (IsMouseOverItems(out itemUnderMouse))
            {
                // Only a right press on a selected item is marked handled. On an unselected item
                // or on empty space, the press continues and normal handling may select it.
                if (itemUnderMouse.IsSelected)
                {
                    // Don't change the current selection if we press down the right button on a selected 
                    // item.  We want the user to be able to right-click on a selection of items.
                    e.Handled = true;
                }
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Every generated row container is a ListViewCtrlItem, which gives each row the
            // deferred-selection press behavior.
            return new ListViewCtrlItem();
        }
    }
}
