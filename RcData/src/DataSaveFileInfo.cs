/*
 * Records one entry of a saved data-disc project: where the item sits on the disc, where it was
 * copied from, and whether it is a folder.
 */
using System.Xml.Serialization;

namespace RcData
{
    /// <summary>
    /// DataFileInfo for saving a serialization class struct
    /// </summary>
    public class DataSaveFileInfo
    {
        // fields
        bool      _IsDirectory = false;
        string _MediaPath = string.Empty;
        string _SourcePath = string.Empty;

        #region Constructors
        /// <summary>
        /// Used by XmlSerializer, which needs a public parameterless constructor. Both paths then
        /// start empty and IsDirectory false until the properties are set.
        /// </summary>
        public DataSaveFileInfo()
        {
        }

        public DataSaveFileInfo(string mediaPath, string sourcePath, bool isDirectory)
        {
            _MediaPath = mediaPath;
            _SourcePath = sourcePath;
            _IsDirectory = isDirectory;
        }
        #endregion Constructors

        #region Properties
        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        public string MediaPath
        {
            get { return _MediaPath; }
            set { _MediaPath = value; }
        }

        public bool IsDirectory
        {
            get { return _IsDirectory; }
            set { _IsDirectory = value; }
        }
        #endregion Properties
    }
}
