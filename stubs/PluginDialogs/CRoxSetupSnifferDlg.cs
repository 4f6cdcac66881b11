/*
 * Stands in for Interop.PluginDialogs, the media library's setup wizard (outside code). The wizard
 * sets the library up from the user's media: run here without a window, it adds every file of the
 * user's Music folder that the library does not hold yet, audio files as audio items and the
 * others as plain files, through the library stand-in (which reports each one created).
 */
namespace PluginDialogs
{
    using System;
    using System.IO;
    using System.Linq;
    using SynoZo;

    public interface IPSCommonWizard
    {
        /// <summary>
        /// Runs the wizard, owned by the window hwndParent, or modal on its own for -1.
        /// </summary>
        void Run(int hwndParent);
    }

    public class CRoxSetupSnifferDlg : IPSCommonWizard
    {
        const string MONIKER_HEADER = "file::";
        const int AUDIO_ITEM = 2;
        const int OTHER_FILE_ITEM = 22;
        static readonly string[] AudioExtensions = { ".mp3", ".wma", ".wav", ".m4a", ".aac", ".flac", ".ogg" };

        public void Run(int hwndParent)
        {
            string music = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            if (String.IsNullOrEmpty(music) || !Directory.Exists(music))
                return;

            MIDERIXLibFactory factory = new MIDERIXLibFactory();
            MIDERIXAlbum allFiles = factory.CreateLibrary(factory.DefaultLocation).GetAlbum(Library.ALL_FILES_ID) as MIDERIXAlbum;
            object ids, names, types, monikers, created, modified, size, bigSize, thumb, rotation, sound, notes, rating, readOnly;
            allFiles.GetAlbumItems2(String.Empty, 0, 0, out ids, out names, out types, out monikers, out created, out modified,
                                    out size, out bigSize, out thumb, out rotation, out sound, out notes, out rating, out readOnly);
            string[] known = (string[])monikers;
            foreach (string file in Directory.EnumerateFiles(music, "*", SearchOption.AllDirectories))
            {
                string moniker = MONIKER_HEADER + file;
                if (!known.Contains(moniker, StringComparer.OrdinalIgnoreCase))
                    allFiles.Add2(AudioExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()) ? AUDIO_ITEM : OTHER_FILE_ITEM, moniker);
            }
        }
    }
}
