/*
 * Plain holder for a start date and two 64-bit totals, folders and files. Nothing here computes or
 * checks the values.
 */
using System;

using System.Xml.Serialization;

namespace RcData
{
    class LabellerData
    {
        #region Fields
        /// <summary>
        /// Until set, StartDate is DateTime.MinValue and both counts are zero.
        /// </summary>
        private DateTime _StartDate;
        private Int64 _FolderCount;
        private Int64 _FileCount;
        #endregion Fields

        #region Properties
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        public Int64 FolderCount
        {
            get { return _FolderCount; }
            set { _FolderCount = value; }
        }

        public Int64 FileCount
        {
            get { return _FileCount; }
            set { _FileCount = value; }
        }
        #endregion Properties
    }
}
