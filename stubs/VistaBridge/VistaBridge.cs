/*
 * Stand-in for Microsoft.SDK.Samples.VistaBridge.Library (the Vista file dialog and shell library
 * sample library): only the members RcData calls. The open dialog is shown through the WinForms
 * file dialog. The shell library API is reported absent, so callers keep their own default folders.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.SDK.Samples.VistaBridge.Library
{
    /// <summary>
    /// One filter of the file dialog: a display name and its extension list, e.g. "*.*".
    /// </summary>
    public class CommonFileDialogFilter
    {
        private string _DisplayName;
        private string _ExtensionList;

        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            _DisplayName = displayName;
            _ExtensionList = extensionList;
        }

        public string DisplayName
        {
            get { return _DisplayName; }
        }

        public string ExtensionList
        {
            get { return _ExtensionList; }
        }
    }

    /// <summary>
    /// File open dialog. ShowDialog fills FileNames with the chosen files, or leaves it empty when
    /// the user cancels.
    /// </summary>
    public class CommonOpenFileDialog
    {
        private Collection<CommonFileDialogFilter> _Filters = new Collection<CommonFileDialogFilter>();
        private List<string> _FileNames = new List<string>();

        public bool MultiSelect { get; set; }
        public string InitialDirectory { get; set; }
        public bool NoPreviewPane { get; set; }
        public bool DereferenceLinks { get; set; }
        public bool CheckValidNames { get; set; }

        public Collection<CommonFileDialogFilter> Filters
        {
            get { return _Filters; }
        }

        public ReadOnlyCollection<string> FileNames
        {
            get { return _FileNames.AsReadOnly(); }
        }

        /// <summary>
        /// The first chosen file, or null when none was chosen.
        /// </summary>
        public string FileName
        {
            get { return (_FileNames.Count > 0) ? _FileNames[0] : null; }
        }

        public bool ShowDialog()
        {
            _FileNames.Clear();

            StringBuilder filter = new StringBuilder();
            foreach (CommonFileDialogFilter f in _Filters)
            {
                if (filter.Length > 0)
                {
                    filter.Append('|');
                }
                filter.AppendFormat("{0}|{1}", f.DisplayName, f.ExtensionList);
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = MultiSelect;
                dialog.InitialDirectory = InitialDirectory;
                dialog.DereferenceLinks = DereferenceLinks;
                dialog.ValidateNames = CheckValidNames;
                dialog.Filter = filter.ToString();

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                _FileNames.AddRange(dialog.FileNames);
            }

            return true;
        }
    }

    /// <summary>
    /// Windows 7 shell library. The stand-in has no shell library access, so IsLibraryAPIPresent
    /// is false and Load refuses.
    /// </summary>
    public class ShellLibrary : IDisposable
    {
        private List<string> _Folders = new List<string>();

        private ShellLibrary()
        {
        }

        public static bool IsLibraryAPIPresent()
        {
            return false;
        }

        public static ShellLibrary Load(Guid libraryId)
        {
            throw new PlatformNotSupportedException("The shell library API is not present.");
        }

        public List<string> GetFolders()
        {
            return _Folders;
        }

        public void Dispose()
        {
        }
    }
}
