/*
 * Stands in for the media library server's database. The items live in a plain UTF-8 text file,
 * one item a line, as tab-separated Key=Value fields; blank lines and lines starting with # are
 * skipped. Keys are the library's column names:
 *   ItemID, ItemType, ItemDataMoniker (file::<path>), Node (the node that lists the item, e.g.
 *   Category:4 for audio, Category:5\Custom:MRU for recent projects), Name, Title, Artist,
 *   AlbumArtist, Album, Genre, Duration (seconds), TrackNo, YearOfRelease, MusicID, MoreInfoURL,
 *   Size, DateCreated, DateModified (ISO dates), ...
 * Every query reads the file. Changes made through a library are written to the file, and each
 * raises its item event on every connected library over the same file.
 */
namespace SynoZo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    internal class LibraryStore
    {
        private static Dictionary<string, LibraryStore> _Stores = new Dictionary<string, LibraryStore>();

        private static readonly string[] IntFields = { "ItemID", "ItemType", "TrackNo", "YearOfRelease", "Size", "BigSize", "Rotation", "Rating", "ReadOnly" };
        private static readonly string[] DateFields = { "DateCreated", "DateModified" };
        private const int AudioItemType = 2;
        private const string AudioNode = "Category:4";

        /// <summary>
        /// The columns of GetNodeItems and GetAlbumItems2, in the order of their out values.
        /// </summary>
        private static readonly string[] ItemColumns = { "ItemID", "Name", "ItemType", "ItemDataMoniker", "DateCreated", "DateModified", "Size", "BigSize", "ThumbMoniker", "Rotation", "SoundMoniker", "Notes", "Rating", "ReadOnly" };

        /// <summary>
        /// The column each enumMALSortField value sorts by.
        /// </summary>
        private static readonly string[] SortColumns = { null, "Name", "Size", "DateCreated", "DateModified", "ItemType", "ItemDataMoniker", "Rating" };

        private string _Path;
        private List<Library> _Connected = new List<Library>();

        internal static LibraryStore Open(string path)
        {
            path = Path.GetFullPath(path);
            lock (_Stores)
            {
                LibraryStore store;
                if (!_Stores.TryGetValue(path, out store))
                    _Stores[path] = store = new LibraryStore { _Path = path };
                return store;
            }
        }

        internal void Connect(Library lib)
        {
            lock (_Connected) _Connected.Add(lib);
        }

        internal void Disconnect(Library lib)
        {
            lock (_Connected) _Connected.Remove(lib);
        }

        /// <summary>
        /// The value of a field as the library types it: int, double (Duration), DateTime or string;
        /// a missing field gives that type's empty value.
        /// </summary>
        internal static object Value(Dictionary<string, string> item, string key)
        {
            string text;
            item.TryGetValue(key, out text);
            if (IntFields.Contains(key))
                return String.IsNullOrEmpty(text) ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
            if (key == "Duration")
                return String.IsNullOrEmpty(text) ? 0.0 : double.Parse(text, CultureInfo.InvariantCulture);
            if (DateFields.Contains(key))
                return String.IsNullOrEmpty(text) ? DateTime.MinValue : DateTime.Parse(text, CultureInfo.InvariantCulture);
            return text ?? String.Empty;
        }

        private static Type ColumnType(string key)
        {
            return IntFields.Contains(key) ? typeof(int) : key == "Duration" ? typeof(double) : DateFields.Contains(key) ? typeof(DateTime) : typeof(string);
        }

        private List<string> ReadLines()
        {
            return File.Exists(_Path) ? File.ReadAllLines(_Path).ToList() : new List<string>();
        }

        private static Dictionary<string, string> Parse(string line)
        {
            if (line.Trim().Length == 0 || line.StartsWith("#"))
                return null;
            Dictionary<string, string> item = new Dictionary<string, string>();
            foreach (string field in line.Split('\t'))
            {
                int eq = field.IndexOf('=');
                if (eq > 0)
                    item[field.Substring(0, eq).Trim()] = field.Substring(eq + 1);
            }
            return item;
        }

        private List<Dictionary<string, string>> Read()
        {
            lock (this)
            {
                return ReadLines().Select(Parse).Where(i => i != null).ToList();
            }
        }

        internal Dictionary<string, string> Find(string key, string value)
        {
            Dictionary<string, string> item = Read().FirstOrDefault(i => i.ContainsKey(key) && Value(i, key).ToString() == value);
            if (item == null)
                throw new ArgumentException("No item with " + key + " " + value);
            return item;
        }

        /// <summary>
        /// The items listed under node (all items when node is null) whose type is in filter, a
        /// comma-separated list of item types (all types when empty), sorted by column.
        /// </summary>
        private List<Dictionary<string, string>> Select(string node, string filter, string column, uint order)
        {
            int[] types = (filter ?? String.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => int.Parse(t.Trim())).ToArray();
            List<Dictionary<string, string>> items = Read().Where(i => (node == null || (i.ContainsKey("Node") && i["Node"] == node))
                                                                 && (types.Length == 0 || types.Contains((int)Value(i, "ItemType")))).ToList();
            if (column != null)
            {
                items = items.OrderBy(i => Value(i, column)).ToList();
                if (order == (uint)enumMALSortOrder.MAL_SORT_DESCENDING)
                    items.Reverse();
            }
            return items;
        }

        /// <summary>
        /// Fills outs[first...] with one typed array per column of ItemColumns.
        /// </summary>
        internal void GetItems(string node, string filter, uint sortField, uint sortOrder, object[] outs, int first)
        {
            List<Dictionary<string, string>> items = Select(node, filter, sortField < SortColumns.Length ? SortColumns[sortField] : null, sortOrder);
            for (int c = 0; c < ItemColumns.Length; c++)
            {
                Array column = Array.CreateInstance(ColumnType(ItemColumns[c]), items.Count);
                for (int i = 0; i < items.Count; i++)
                    column.SetValue(Value(items[i], ItemColumns[c]), i);
                outs[first + c] = column;
            }
        }

        /// <summary>
        /// One object[] row per item with the fields named in fields ("Table.Column, ..."), sorted
        /// by sortField ("Table.Column").
        /// </summary>
        internal object[] GetRows(string node, string filter, string fields, string sortField, uint sortOrder)
        {
            string[] columns = fields.Split(',').Select(ColumnName).ToArray();
            return Select(node, filter, String.IsNullOrEmpty(sortField) ? null : ColumnName(sortField), sortOrder)
                   .Select(i => (object)columns.Select(c => Value(i, c)).ToArray()).ToArray();
        }

        private static string ColumnName(string field)
        {
            return field.Substring(field.IndexOf('.') + 1).Trim();
        }

        /// <summary>
        /// Adds an item of type itemType for the file at moniker and returns its new ID; an audio
        /// item is listed under the audio node.
        /// </summary>
        internal int Add(int itemType, string moniker)
        {
            int id;
            lock (this)
            {
                List<string> lines = ReadLines();
                id = lines.Select(Parse).Where(i => i != null).Select(i => (int)Value(i, "ItemID")).DefaultIfEmpty(0).Max() + 1;
                string now = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
                lines.Add(String.Join("\t", "ItemID=" + id, "ItemType=" + itemType, "ItemDataMoniker=" + moniker,
                                      "Node=" + (itemType == AudioItemType ? AudioNode : String.Empty),
                                      "Name=" + Path.GetFileName(moniker), "DateCreated=" + now, "DateModified=" + now));
                Write(lines);
            }
            Raise("OnItemCreated", id);
            return id;
        }

        internal void Destroy(int itemID)
        {
            lock (this)
            {
                List<string> lines = ReadLines();
                int index = lines.FindIndex(l => { Dictionary<string, string> i = Parse(l); return i != null && (int)Value(i, "ItemID") == itemID; });
                if (index < 0)
                    throw new ArgumentException("No item with ItemID " + itemID);
                lines.RemoveAt(index);
                Write(lines);
            }
            Raise("OnItemDestroyed", itemID);
        }

        /// <summary>
        /// Reports the item of the file at moniker changed. Queries read the item file, so what was
        /// edited there is what they and the album-core plug-in now give.
        /// </summary>
        internal void Update(string moniker)
        {
            Raise("OnItemChanged", (int)Value(Find("ItemDataMoniker", moniker), "ItemID"));
        }

        private void Write(List<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_Path));
            File.WriteAllLines(_Path, lines);
        }

        private void Raise(string name, int itemID)
        {
            Library[] connected;
            lock (_Connected) connected = _Connected.ToArray();
            foreach (Library lib in connected)
                lib.Raise(name, itemID);
        }
    }
}
