namespace SynoZo
{
    /// <summary>
    /// Search unit types
    /// </summary>
    public enum tagMPSSearchUnitType
    {

        /// <summary>
        /// Undefined Search Unit Type
        /// </summary>
        SUT_NONE = 0,

        /// <summary>
        /// Image Dimensions in pixels
        /// </summary>
        SUT_PIXELS = 1,

        /// <summary>
        /// Clip Seconds
        /// </summary>
        SUT_SECONDS = 2,

        /// <summary>
        /// Clip Frames Per Second
        /// </summary>
        SUT_FPS = 3,

        /// <summary>
        /// Clip Kilobits Per Second
        /// </summary>
        SUT_KBPS = 4,

        /// <summary>
        /// Audio Bits
        /// </summary>
        SUT_BITS = 5,

        /// <summary>
        /// Audio Kilohertz
        /// </summary>
        SUT_KHZ = 6,

        /// <summary>
        /// Image DPI
        /// </summary>
        SUT_DPI = 7,

        /// <summary>
        /// Disk Size KB
        /// </summary>
        SUT_KB = 8,

        /// <summary>
        /// tagMPSSearchAudioChannels
        /// </summary>
        SUT_CHANNELS = 9,

        /// <summary>
        /// tagMPSSearchAudioType
        /// </summary>
        SUT_AUDIO_TYPE = 10,

        /// <summary>
        /// File Size
        /// </summary>
        SUT_FILE_SIZE = 11,

        /// <summary>
        /// Title
        /// </summary>
        SUT_TITLE = 12,

        /// <summary>
        /// Album
        /// </summary>
        SUT_ALBUM = 13,

        /// <summary>
        /// Artist
        /// </summary>
        SUT_ARTIST = 14,

        /// <summary>
        /// Genre
        /// </summary>
        SUT_GENRE = 15,

        /// <summary>
        /// Composer
        /// </summary>
        SUT_COMPOSER = 16,

        /// <summary>
        /// Arranger
        /// </summary>
        SUT_ARRANGER = 17,

        /// <summary>
        /// Lyrics
        /// </summary>
        SUT_LYRICS = 18,

        /// <summary>
        /// Comments
        /// </summary>
        SUT_COMMENTS = 19,

        /// <summary>
        /// tagMPSSearchVideoType
        /// </summary>
        SUT_VIDEO_TYPE = 20,
    }

    /// <summary>
    /// Views showed in Smart View
    /// </summary>
    public enum tagMPSSmartViewCategories
    {

        /// <summary>
        /// Common
        /// </summary>
        SVC_COMMON = 0,

        /// <summary>
        /// Everything
        /// </summary>
        SVC_ALL = 1,

        /// <summary>
        /// Photo
        /// </summary>
        SVC_PHOTOS = 2,

        /// <summary>
        /// Media
        /// </summary>
        SVC_VIDEOS = 3,

        /// <summary>
        /// Audio
        /// </summary>
        SVC_MUSIC = 4,

        /// <summary>
        /// Project
        /// </summary>
        SVC_PROJECTS = 5,

        /// <summary>
        /// My Views
        /// </summary>
        SVC_MYVIEWS = 6,

        /// <summary>
        /// Albums
        /// </summary>
        SVC_ALBUMS = 7,

        /// <summary>
        /// Playlists
        /// </summary>
        SVC_PLAYLISTS = 8,

        /// <summary>
        /// Devices
        /// </summary>
        SVC_DEVICES = 9,

        /// <summary>
        /// Documents
        /// </summary>
        SVC_OTHERDOCUMENTS = 10,

        /// <summary>
        /// VoiceNote
        /// </summary>
        SVC_VOICENOTES = 11,

        /// <summary>
        /// _SVC_LAST
        /// </summary>
        SVC_LAST = 12,
    }

    /// <summary>
    /// Special albums in browser tree
    /// </summary>
    public enum tagMPSSpecialAlbumType
    {

        /// <summary>
        /// Any album types 
        /// </summary>
        SAT_UNKNOWN = -1,

        /// <summary>
        /// Album to store deleted albums
        /// </summary>
        SAT_BIN = 0,

        /// <summary>
        /// Root album
        /// </summary>
        SAT_ROOT = 1,

        /// <summary>
        /// Locked Albums
        /// </summary>
        SAT_ARCHIVE = 2,

        /// <summary>
        /// Most recently used
        /// </summary>
        SAT_MRU = 3,

        /// <summary>
        /// Clipboard
        /// </summary>
        SAT_CLIPBOARD = 4,

        /// <summary>
        /// Recently imported
        /// </summary>
        SAT_RECENTLYIMPORTED = 5,

        /// <summary>
        /// Device
        /// </summary>
        SAT_DEVICES = 6,
    }
}
