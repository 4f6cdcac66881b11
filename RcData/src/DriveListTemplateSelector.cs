/*
 * Picks the drive-list row template. A DriveItem with a negative EngineIndex gets the
 * "DriveListBrowse" resource and any other DriveItem gets "DriveListDefault", both looked up from
 * the container upward. Non-DriveItem items fall back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;

using Valletra.RCPlugin.RcBurnSupport;

namespace RcData
{
    public class DriveListTemplateSelector : DataTemplateSelector
    {
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            if(item != null && item is DriveItem)
            {
                DriveItem lItem = item as DriveItem;
                if (lItem.EngineIndex < 0)
                {
                    // TryFindResource returns null when the key is not found, so the row would
                    // then get no template from this selector. The container is assumed to be a
                    // FrameworkElement.
                    return ((System.Windows.FrameworkElement)container).TryFindResource("DriveListBrowse") as DataTemplate;
                }
                else
                {
                    return ((System.Windows.FrameworkElement)container).TryFindResource("DriveListDefault") as DataTemplate;
                }
            }
            else
            {
                return base.SelectTemplate(item, container);
            }
        }
    }
}
