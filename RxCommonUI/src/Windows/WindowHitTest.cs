/*
 * Declares the attached HitTestValue property, defaulting to NoWhere, that WindowBase reads from
 * whichever visual lies under the mouse to answer non-client hit tests. The field is assigned in
 * the static constructor, which runs before GetHitTestValue or SetHitTestValue can use it.
 */
using System.Windows;

namespace Valletra.WPF.Windows
{
    public class WindowHitTest
    {
        static WindowHitTest()
        {
            // using Attached property noting that the WindowHitTest object owns the
            // HitTestValue property getter and setter.
            HitTestValueProperty = DependencyProperty.RegisterAttached(
            "HitTestValue",
            typeof(HitTestValue),
            typeof(WindowHitTest),
            new PropertyMetadata(HitTestValue.NoWhere));
        }
        public static HitTestValue GetHitTestValue(DependencyObject obj)
        {
            return (HitTestValue)obj.GetValue(HitTestValueProperty);
        }
        public static void SetHitTestValue(DependencyObject obj, HitTestValue value)
        {
            obj.SetValue(HitTestValueProperty, value);
        }

        public static DependencyProperty HitTestValueProperty;
    }
}
