/*
 * A ListView that selects an item as soon as the left button goes down anywhere inside that item's
 * container. The constructor wires the handlers, so every instance behaves this way without extra
 * setup.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    // for the multi selid combo box.  We need the selectedItems to work
    public class EditableListView : ListView
    {
        public EditableListView()
        {
            PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown);
            RequestBringIntoView += new RequestBringIntoViewEventHandler(OnRequestBringIntoView);
        }

        // we override this because we need to show all items in the list
        // when it is dropped down without bringing any into view
        public void OnRequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
        }

        // this is a bit of hackery to get the selection to work... seems WPF has a small bug
        protected void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource is usually an element inside the item's template, so the walk climbs
            // to the enclosing ListViewItem. A press on blank space finds no item and leaves the
            // selection unchanged. Setting SelectedIndex collapses any multi-selection to that one
            // item, and the event is not marked handled, so normal handling still follows.
            ListViewItem item = GetAncestorByType((e.OriginalSource as DependencyObject), typeof(ListViewItem)) as ListViewItem;
            if (item != null)
            {
                this.SelectedIndex = this.ItemContainerGenerator.IndexFromContainer(item);
            }
        }

        // recursively go up the visual tree till we hit the type we want
        private static DependencyObject GetAncestorByType(DependencyObject element, Type type)
        {
            // The match uses exact GetType equality, so a subclass of ListViewItem does not match,
            // and the walk goes on to the root and returns null. Recursion depth equals the depth
            // of the visual tree above the element.
            if (element == null)
            {
                return null;
            }

            if ((element.GetType() == type))
            {
                return element;
            }

            return GetAncestorByType(VisualTreeHelper.GetParent(element), type);
        }
    }
}
