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
            bool flag = false;
            Visual reference2 = node;
            while (reference2 != null)
            {
                // A node equal to reference counts as a match, so IsDescendant(x, x) returns true.
                if (reference2 == reference)
                {
                    flag = true;
                    break;
                }
                // The logical parent is preferred when present; VisualTreeHelper supplies the
                // parent only for elements that have no logical parent.
                FrameworkElement e = reference2 as FrameworkElement;
                Visual v = null;
                if (e != null)
                {
                    v = (e.Parent as Visual);
                }
                if (v != null)
                {
                    reference2 = v;
                }
                else
                {
                    reference2 = (VisualTreeHelper.GetParent(reference2) as Visual);
                }
            }
            return flag;
        }
    }
}
