// Stand-in for the label program's COM API (interop assembly stcd4controlLib): the data and audio
// playlists handed to the program. They keep the entries they are given, numbered from 1.
using System.Collections.Generic;

namespace stcd4controlLib
{
    public class DataPlaylist
    {
        public string Name;
        public string Type;
        public string Size;

        private readonly SortedDictionary<int, string> _FileNames = new SortedDictionary<int, string>();

        public SortedDictionary<int, string> FileNames
        {
            get { return _FileNames; }
        }

        public void set_FileName(int index, string name)
        {
            _FileNames[index] = name;
        }
    }

    public class AudioPlaylist
    {
        public string Title;
        public string Artist;
        public string Playtime;

        private readonly SortedDictionary<int, string[]> _Tracks = new SortedDictionary<int, string[]>();

        /// <summary>
        /// The tracks by number: artist, title and playtime.
        /// </summary>
        public SortedDictionary<int, string[]> Tracks
        {
            get { return _Tracks; }
        }

        public void set_TrackArtist(int index, string artist)
        {
            Track(index)[0] = artist;
        }

        public void set_TrackTitle(int index, string title)
        {
            Track(index)[1] = title;
        }

        public void set_TrackPlaytime(int index, string playtime)
        {
            Track(index)[2] = playtime;
        }

        private string[] Track(int index)
        {
            string[] track;
            if (!_Tracks.TryGetValue(index, out track))
            {
                track = new string[3];
                _Tracks[index] = track;
            }
            return track;
        }
    }
}
