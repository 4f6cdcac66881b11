/*
 * Holds one file or project entry together with its error codes, and turns a file error code into
 * display text when no text has been supplied. FileListItems collects these entries in an
 * observable list. It can marshal additions onto a dispatcher's thread and check for an entry with
 * the same path and error codes.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Threading;
using RCEngineLib;
using Valletra.RCPlugin.RcBurnSupport.Properties;
using Valletra.RCPlugin.RcBurnSupport;
using static PelvaNia.Properties.Resources;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Each constructor sets either the file error or the project error. The other error keeps its
    /// enum default.
    /// </summary>
    public class FileListItem
    {
        string _Path;
        string _DisplayText;
        FileErrorType _Error;
        ProjectResultType _ProjectError;
           
        public FileListItem() {}

        public FileListItem(string path, FileErrorType error)
        {
            _Path = path;
            _Error = error;
        }

        public FileListItem(string path, ProjectResultType error)
        {
            _Path = path;
            _ProjectError = error;
        }

        public FileListItem(string path, FileErrorType error, string displayText)
        {
            _Path = path;
            _Error = error;
            _DisplayText = displayText;
        }

        public FileListItem(string path, ProjectResultType error, string displayText)
        {
            _Path = path;
            _ProjectError = error;
            _DisplayText = displayText;
        }
        
        public string Path
        {
            set { _Path = value; }
            get { return _Path; }
        }

        /// <summary>
        /// A value set here replaces the mapped text, and the getter then returns it unchanged.
        /// </summary>
        public string ErrorText
        {
            set 
            {
                _DisplayText = value;
            }
            get 
            {
                // Mapped text is cached in _DisplayText. Once a message is stored, later changes
                // to Error do not change ErrorText unless it is cleared first by setting it to
                // null or empty.
                if (string.IsNullOrEmpty(_DisplayText))
                {
                    switch (Error)
                    {
                        case FileErrorType.FileErrInvalidChars:
                            _DisplayText = RcsErrInvalidChars;
                            break;
                        case FileErrorType.FileErrBusy:
                            _DisplayText = RcsErrFileBusy;
                            break;
                        case FileErrorType.FileErrMissing:
                            _DisplayText = RcsErrFileMissing;
                            break;
                        case FileErrorType.FileErrTooLarge4G:
                            _DisplayText = RcsErrFileSizeTooLarge;
                            break;
                        case FileErrorType.FileErr64ISONameTooLong:
                            // Each name-too-long case passes its own fixed string into the same
                            // format resource.
                            _DisplayText = RcsErrFileNameTooLongFormat("212");
                            break;
                        case FileErrorType.FileErr1664KISONameTooLong:
                            _DisplayText = RcsErrFileNameTooLongFormat("106");
                            break;
                        case FileErrorType.FileErrJolietNameTooLong:
                            _DisplayText = RcsErrFileNameTooLongFormat("128");
                            break;
                        case FileErrorType.FileErrUDFNameTooLong:
                            _DisplayText = RcsErrFileNameTooLongFormat("254");
                            break;
                        case FileErrorType.FileErrFilteredOut:
                        case FileErrorType.FileErrNoVideo:
                        // Filtered-out, no-video and unlisted errors produce null, so the getter
                        // returns null and tries the mapping again on the next read.
                        default:
                            _DisplayText = null;
                            break;
                    }
                }
                return _DisplayText;
            }
        }

        public FileErrorType Error
        {
            set { _Error = value;}
            get { return _Error;}
        }

        public ProjectResultType ProjectError
        {
            set { _ProjectError = value;}
            get { return _ProjectError;}
        }
        
        public string FileName
        {
            // This is derived from _Path on every read. A null path gives null.
            get { return System.IO.Path.GetFileName(_Path); }
        }
    }

    public class FileListItems  : ObservableCollection<FileListItem>
    {
        private delegate void AddItemDelegate(FileListItem fli);

        /// <summary>
        /// The item is always added on the dispatcher's own thread, because collection-changed
        /// events are raised on the adding thread. Invoke is synchronous, so the item is in the
        /// list when this method returns.
        /// </summary>
        public void Add(FileListItem fli,Dispatcher callingThread)
        {
            if (callingThread.Thread != Thread.CurrentThread)
            {
                // The delegate binds to the single-argument Add inherited from the collection, not
                // to this overload, so the marshalled call does not dispatch again.
                AddItemDelegate addDlgt = new AddItemDelegate(Add);
                callingThread.Invoke(DispatcherPriority.Normal, addDlgt, fli);
            }
            else
            {
                Add(fli);
            }
        }
        /// <summary>
        /// A linear search that treats entries as equal when path, file error and project error all
        /// match. An entry with a null Path throws. A null fli.Path compares unequal to any
        /// non-null path.
        /// </summary>
        public bool Exist(FileListItem fli)
        {
            for (int i = 0;i < Count;i++)
            {
                if (this[i].Path.CompareTo(fli.Path) == 0 &&
                    this[i].Error == fli.Error &&
                    this[i].ProjectError == fli.ProjectError)
                    return true;
            }
            return false;
        }
    }
}
