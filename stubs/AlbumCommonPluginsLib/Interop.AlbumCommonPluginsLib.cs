/*
 * Stands in for Interop.AlbumCommonPluginsLib, the interop assembly of the media library's
 * album-core plug-ins (outside code). Declarations only: the audio album-core plug-in that the
 * library hands out through CreateAlbumCorePlugin, with the member the search plug-in calls.
 */
namespace AlbumCommonPluginsLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Reads the audio fields of one library item. Each out value is a VARIANT: a string, the
    /// duration in seconds as a double, or null where the item has no such field.
    /// </summary>
    [ComImport, Guid("9529FD51-DE2C-4254-9782-A109CA272644"), TypeLibType((short) 0x1040)]
    public interface ICPSAudioAlbumCorePlugin
    {
        [DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAudioItemInfo([In] int lItemID, [MarshalAs(UnmanagedType.Struct)] out object pvarArtist, [MarshalAs(UnmanagedType.Struct)] out object pvarAlbum, [MarshalAs(UnmanagedType.Struct)] out object pvarTitle, [MarshalAs(UnmanagedType.Struct)] out object pvarGenre, [MarshalAs(UnmanagedType.Struct)] out object pvarDuration, [MarshalAs(UnmanagedType.Struct)] out object pvarMusicID);
    }
}
