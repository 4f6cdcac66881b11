/*
 * Stands in for the media library server's library, album, item and audio album-core plug-in
 * objects. The library and album serve the members of MIDERIXLibrary and MIDERIXAlbum that callers
 * use, by name; any other member throws NotSupportedException.
 */
namespace SynoZo
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using AlbumCommonPluginsLib;

    public class Library : DispatchProxy
    {
        /// <summary>
        /// The album ID of the album that holds every item.
        /// </summary>
        public const int ALL_FILES_ID = -3;

        internal LibraryStore _Store;
        private Dictionary<string, Delegate> _Handlers = new Dictionary<string, Delegate>();

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "Connect":
                    _Store.Connect(this);
                    return null;
                case "Disconnect":
                    _Store.Disconnect(this);
                    return null;
                case "GetNodeItems":
                    _Store.GetItems((string)args[0], (string)args[1], (uint)args[2], (uint)args[3], args, 4);
                    return null;
                case "GetNodeItemsCustom":
                    args[5] = _Store.GetRows((string)args[0], (string)args[1], (string)args[2], (string)args[3], (uint)args[4]);
                    return null;
                case "GetAlbum":
                    if ((int)args[0] != ALL_FILES_ID)
                        throw new ArgumentException("No album " + args[0]);
                    MIDERIXAlbum album = DispatchProxy.Create<MIDERIXAlbum, Album>();
                    ((Album)(object)album)._Store = _Store;
                    return album;
                case "GetItem":
                    return new LibraryItem(_Store.Find("ItemID", args[0].ToString()));
                case "CreateAlbumCorePlugin":
                    args[1] = new AudioAlbumCorePlugin(_Store);
                    return null;
                case "UpdateItem":
                    _Store.Update((string)args[0]);
                    return null;
            }
            // The ICPSAlbumCoreEvents_Event events.
            string name = method.Name.Substring(method.Name.IndexOf('_') + 1);
            lock (_Handlers)
            {
                Delegate handler;
                _Handlers.TryGetValue(name, out handler);
                if (method.Name.StartsWith("add_"))
                    _Handlers[name] = Delegate.Combine(handler, (Delegate)args[0]);
                else if (method.Name.StartsWith("remove_"))
                    _Handlers[name] = Delegate.Remove(handler, (Delegate)args[0]);
                else
                    throw new NotSupportedException(method.Name);
            }
            return null;
        }

        internal void Raise(string name, int itemID)
        {
            Delegate handler;
            lock (_Handlers)
            {
                _Handlers.TryGetValue(name, out handler);
            }
            if (handler != null)
                handler.DynamicInvoke(itemID);
        }
    }

    /// <summary>
    /// The all-files album: it lists every item of the library, and items added to or destroyed in
    /// it are added to or removed from the library.
    /// </summary>
    public class Album : DispatchProxy
    {
        internal LibraryStore _Store;

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "GetAlbumItems2":
                    _Store.GetItems(null, (string)args[0], (uint)args[1], (uint)args[2], args, 3);
                    return null;
                case "Add2":
                    return _Store.Add((int)args[0], (string)args[1]);
                case "Destroy":
                    _Store.Destroy((int)args[0]);
                    return null;
            }
            throw new NotSupportedException(method.Name);
        }
    }

    /// <summary>
    /// One item, as its line in the item file read when it was fetched.
    /// </summary>
    public class LibraryItem : ICPSItem
    {
        private Dictionary<string, string> _Fields;

        internal LibraryItem(Dictionary<string, string> fields)
        {
            _Fields = fields;
        }

        public int ID { get { return (int)LibraryStore.Value(_Fields, "ItemID"); } }
        public int Type { get { return (int)LibraryStore.Value(_Fields, "ItemType"); } }
        public string Moniker { get { return (string)LibraryStore.Value(_Fields, "ItemDataMoniker"); } }
        public void Disconnect() { }
    }

    /// <summary>
    /// Reads an item's audio fields from the item file; a field the item lacks comes back null.
    /// </summary>
    public class AudioAlbumCorePlugin : ICPSAudioAlbumCorePlugin
    {
        private LibraryStore _Store;

        internal AudioAlbumCorePlugin(LibraryStore store)
        {
            _Store = store;
        }

        public void GetAudioItemInfo(int lItemID, out object pvarArtist, out object pvarAlbum, out object pvarTitle, out object pvarGenre, out object pvarDuration, out object pvarMusicID)
        {
            Dictionary<string, string> item = _Store.Find("ItemID", lItemID.ToString());
            pvarArtist = Field(item, "Artist");
            pvarAlbum = Field(item, "Album");
            pvarTitle = Field(item, "Title");
            pvarGenre = Field(item, "Genre");
            pvarDuration = Field(item, "Duration");
            pvarMusicID = Field(item, "MusicID");
        }

        private static object Field(Dictionary<string, string> item, string key)
        {
            return item.ContainsKey(key) ? LibraryStore.Value(item, key) : null;
        }
    }
}
