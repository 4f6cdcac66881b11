// Stand-in for the label program's COM API (interop assembly stcd4controlLib): the control that
// tells whether a variant of the program is installed, takes playlists and starts the program.
// Only the members the labeller calls. No variant is installed on this machine until one is
// added to InstalledVarCodes; the playlists handed over are kept in Playlists.
using System.Collections.Generic;

namespace stcd4controlLib
{
    public interface App2
    {
        void SetVarCode(string varCode);
        int Installed { get; }
        void NewPlaylistFile(object playlist);
        void Start();
    }

    public class App2Class : App2
    {
        private static readonly HashSet<string> _InstalledVarCodes = new HashSet<string>();
        private static readonly List<object> _Playlists = new List<object>();
        private static readonly List<string> _Started = new List<string>();

        /// <summary>
        /// The variants of the program installed on this machine.
        /// </summary>
        public static HashSet<string> InstalledVarCodes
        {
            get { return _InstalledVarCodes; }
        }

        /// <summary>
        /// The playlists handed to the program, oldest first.
        /// </summary>
        public static List<object> Playlists
        {
            get { return _Playlists; }
        }

        /// <summary>
        /// The variants started, one entry per start.
        /// </summary>
        public static List<string> Started
        {
            get { return _Started; }
        }

        private string _VarCode = "";

        public void SetVarCode(string varCode)
        {
            _VarCode = varCode;
        }

        public int Installed
        {
            get { return _InstalledVarCodes.Contains(_VarCode) ? 1 : 0; }
        }

        public void NewPlaylistFile(object playlist)
        {
            _Playlists.Add(playlist);
        }

        public void Start()
        {
            _Started.Add(_VarCode);
        }
    }
}
