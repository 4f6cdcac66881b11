/*
 * Holds a data-disc project for XML serialization: a volume name, a version and a list of file
 * entries. The XmlInclude attributes let XmlSerializer handle the list type and the
 * DataSaveFileInfo entries inside it. Valid is true only for a nonzero Version, so a new instance,
 * or one read without a version, counts as invalid. Files is a public field that starts as an
 * empty list, never null on a new instance.
 */
using System;
using System.Xml.Serialization;
using PelvaNia.Framework;

namespace RcData
{
    /// <summary>
    /// Serialization class for the Data Disc Project.
    /// </summary>
    [XmlInclude(typeof(DataFileInfoList))]
    public class DataProjectInfo
    {
        #region Private Fields
        private string _VolumeName = String.Empty;
        private uint _Version = 0;
        #endregion Private Fields

        #region Public Properties

        public string VolumeName
        {
            get { return _VolumeName; }
            set { _VolumeName = value; }
        }

        public uint Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        public bool Valid
        {
            get { return (_Version != 0); }
        }

        public DataFileInfoList Files = new DataFileInfoList();
        #endregion Public Properties
    }

    #region Serialization Lists
    [XmlInclude(typeof(DataSaveFileInfo))]
    public class DataFileInfoList : SerializableList
    {
    }
    #endregion Serialization Lists
}
