/*
 * Stands in for the media library server (an outside COM server): its library factory. The factory
 * hands out the file loader and the library objects; the library keeps its items in a plain text
 * file (see LibraryStore), named by the MIDERIX_LIBRARY environment variable or else kept under the
 * user's local application data.
 */
namespace SynoZo
{
    using System;
    using System.IO;
    using System.Reflection;
    using CPSSERVERFILELOADERLib;

    public class MIDERIXLibFactory
    {
        public const string LocationVariable = "MIDERIX_LIBRARY";

        /// <summary>
        /// The item file of the user's library.
        /// </summary>
        public string DefaultLocation
        {
            get
            {
                string location = Environment.GetEnvironmentVariable(LocationVariable);
                if (String.IsNullOrEmpty(location))
                    location = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MediaLibrary", "Library.txt");
                return location;
            }
        }

        public MIDERIXFileLoader CreateFileLoader()
        {
            return DispatchProxy.Create<MIDERIXFileLoader, FileLoader>();
        }

        /// <summary>
        /// A library over the item file at location; Connect lets it receive the item events of
        /// every change made through any library over the same file.
        /// </summary>
        public MIDERIXLibrary CreateLibrary(string location)
        {
            MIDERIXLibrary lib = DispatchProxy.Create<MIDERIXLibrary, Library>();
            ((Library)(object)lib)._Store = LibraryStore.Open(location);
            return lib;
        }
    }

    /// <summary>
    /// The file loader: the library reads item files itself, so none of its members are served.
    /// </summary>
    public class FileLoader : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args)
        {
            throw new NotSupportedException(method.Name);
        }
    }
}
