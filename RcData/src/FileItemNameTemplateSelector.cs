/*
 * Chooses the name template for FileInfoItem rows. The edit template is returned while IsEdit is
 * true and the plain one otherwise, both supplied through the two template properties. Any other
 * item goes to the base selector. A template property left unset makes this return null for
 * matching items.
 */
using System.Windows;
using System.Windows.Controls;


namespace RcData
{
    public class FileItemNameTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _ViewMgrNameTemplate;
        public DataTemplate ViewMgrNameTemplate
        {
            get { return _ViewMgrNameTemplate; }
            set { _ViewMgrNameTemplate = value; }
        }

        private DataTemplate _ViewMgrEditNameTemplate;
        public DataTemplate ViewMgrEditNameTemplate
        {
            get { return _ViewMgrEditNameTemplate; }
            set { _ViewMgrEditNameTemplate = value; }
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplate selectedTemplate = null;

            if(item != null && item is FileInfoItem)
            {
                FileInfoItem lItem = item as FileInfoItem;
                // IsEdit is read only at the moment a template is selected.
                selectedTemplate = lItem.IsEdit ? this.ViewMgrEditNameTemplate : this.ViewMgrNameTemplate;
            }
            else
            {
                selectedTemplate = base.SelectTemplate(item, container);
            }

            return selectedTemplate;
        }
    }
}
