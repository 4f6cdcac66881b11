/*
 * Tells whether reference is node itself or one of its ancestors. It walks upward from node,
 * trying the logical parent first and the visual parent second, until it reaches a root with no
 * parent.
 */
using System.Windows;
using System.Windows.Media;

namespace Valletra.WPF.Windows.Controls.Date
{
    internal static class DatePickerHelper
    {
        internal static bool IsDescendant(Visual reference, Visual node)
        {
            bool found = false;
            Visual current = node;
            while (current != null)
            {
                // A node equal to reference counts as a match, so IsDescendant(x, x) returns true.
                if (current == reference)
                {
                    found = true;
                    break;
                }
                // The logical parent is preferred when present; VisualTreeHelper supplies the
                // parent only for elements that have no logical parent.
                FrameworkElement e = current as FrameworkElement;
                Visual parent = null;
                if (e != null)
                {
                    parent = (e.Parent as Visual);
                }
                if (parent != null)
                {
                    current = parent;
                }
                else
                {
                    current = (VisualTreeHelper.GetParent(current) as Visual);
                }
            }
            return found;
        }
    }
}
