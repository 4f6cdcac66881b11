/*
 * Describes one quick-search category: a display name, a list of file extensions and a list of
 * include paths. The name and extensions are fixed by the constructor, while the include paths can
 * be replaced later. ToString returns the name, so a list control showing the item displays it.
 * ToolTip joins the extensions for display.
 */
using System.Text;


namespace RcData
{
    /// <summary>
    /// Holds information about each QuickSearch category
    /// </summary>
    class QS_CategoryItem
    {
        #region Private Fields
        private string   _CategoryName;
        private string[] _CategoryExts;
        private string[] _IncludePaths;
        #endregion Private Fields

        #region Public Members

        public override string ToString()
        {
            return CategoryName;
        }
        #endregion Public Members

        #region Public properties

        public string CategoryName {get{return _CategoryName;}}

        public string[] CategoryExtensions {get{return _CategoryExts;}}

        public string[] IncludePaths
        {
            get { return _IncludePaths; }
            set { _IncludePaths = value; }
        }
        #endregion Public properties

        #region Constructors
        public QS_CategoryItem(string CategoryName, string[] Extensions, string[] IncludePaths)
        {
            _CategoryName = CategoryName;
            _CategoryExts = Extensions;
            _IncludePaths = IncludePaths;
        }
        #endregion Constructors

        #region Read Only Properties

        /// <summary>
        /// The tooltip value for the category.
        /// This is constructed by iterating over the category extensions and adding them separated by a comma
        /// </summary>
        public string ToolTip
        {
            get
            {
                StringBuilder tip = new StringBuilder();

                // Example: {".jpg", ".png"} gives ".jpg, .png", and an empty array gives an empty
                // string. A null extension array makes the foreach throw NullReferenceException.
                foreach (string s in this._CategoryExts)
                {
                    // The separator is added only once the builder holds text. So a leading empty
                    // entry adds nothing: {"", ".txt"} gives ".txt".
                    if (tip.Length != 0)
                    {
                        tip.Append(", ");
                    }
                    tip.Append(s);
                }

                return tip.ToString();
            }
        }
        #endregion

    }

}
