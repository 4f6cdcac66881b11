/*
 * Defines the value types the search service returns. MediaInfo holds one audio or other-category
 * library file with its metadata, and EMCProjectInfo holds one recent-project entry. Both are
 * mutable structs, so a copy taken out of a collection or passed by value must be written back, or
 * passed by ref, for its property changes to stick.
 */
using System;


namespace Valletra.RCPlugin.SearchData
{
        /// <summary>
        /// One search result. The media manager fills it either field by field from library query
        /// rows, or through GetAudioItemInfoFromAlbumCorePlugin, which takes it by ref.
        /// </summary>
        public struct MediaInfo
        {
            private string _LocalPath;
            private string _Name;
            private int _ID;
            private string _FileExtension;
            /// <summary>
            /// Size is kept as text, unlike EMCProjectInfo.Size, which is an int.
            /// </summary>
            private string _Size;
            private int _Type;
            private string _Genre;
            private string _Artist;
            private string _Album;
            /// <summary>
            /// Values are filled as seconds × 10,000,000, so a 3.5 s track is stored as 35,000,000.
            /// </summary>
            private long _Duration;         // in 0.1 us

            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            public long Duration
            {
                get { return _Duration; }
                set { _Duration = value; }
            }
            public string FileExtension
            {
                get { return _FileExtension; }
                set { _FileExtension = value; }
            }
            /// <summary>
            /// Filename reads and writes the _LocalPath field. It holds the path left after the
            /// moniker prefix is removed.
            /// </summary>
            public string Filename
            {
                get { return _LocalPath; }
                set { _LocalPath = value; }
            }
            public string Artist
            {
                get { return _Artist; }
                set { _Artist = value; }
            }
            public string Size
            {
                get { return _Size; }
                set { _Size = value; }
            }
            public string Album
            {
                get { return _Album; }
                set { _Album = value; }
            }
            public string Genre
            {
                get { return _Genre; }
                set { _Genre = value; }
            }
            public int Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
        }

        /// <summary>
        /// One recent-project entry. QueryMRUProjectItems builds it through the constructor from
        /// parallel arrays returned by the library.
        /// </summary>
        public struct EMCProjectInfo
        {
            private string _Name;
            private int _Type;
            private int _Size;
            private string _FileName;
            private DateTime _DateCreated;
            private DateTime _DateModified;
            /// <summary>
            /// The constructor takes its arguments in the order name, type, size, file name,
            /// created, modified. Callers must pass positional values in this order, whatever order
            /// the fields are assigned in.
            /// </summary>
            public EMCProjectInfo(string name, int type, int size, string fileName, DateTime dateCreated, DateTime dateModified)
            {
                this._Name = name;
                this._Type = type;
                this._FileName = fileName;
                this._Size = size;
                this._DateCreated = dateCreated;
                this._DateModified = dateModified;
            }
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            public int Size
            {
                get { return _Size; }
                set { _Size = value; }
            }
            public int Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
            public string FileName
            {
                get { return _FileName; }
                set { _FileName = value; }
            }
            public DateTime DateCreated
            {
                get { return _DateCreated; }
                set { _DateCreated = value; }
            }
            public DateTime DateModified
            {
                get { return _DateModified; }
                set { _DateModified = value; }
            }
        }
    }
