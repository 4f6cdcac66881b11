namespace RcAudio.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    public sealed class Resources {
        private static System.Resources.ResourceManager _resourceManager;
        private static System.Globalization.CultureInfo _resourceCulture;
        private Resources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(_resourceManager, null))) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Valletra.RCPlugin.RcAudio.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        public static string AllFiles {
            get {
                return ResourceManager.GetString("AllFiles", _resourceCulture);
            }
        }
        public static string Audio_AddBtn {
            get {
                return ResourceManager.GetString("Audio_AddBtn", _resourceCulture);
            }
        }
        public static string Audio_AddFilesBtn {
            get {
                return ResourceManager.GetString("Audio_AddFilesBtn", _resourceCulture);
            }
        }
        public static string Audio_Album {
            get {
                return ResourceManager.GetString("Audio_Album", _resourceCulture);
            }
        }
        public static string Audio_AlbumTitleLabel {
            get {
                return ResourceManager.GetString("Audio_AlbumTitleLabel", _resourceCulture);
            }
        }
        public static string Audio_AllMusic {
            get {
                return ResourceManager.GetString("Audio_AllMusic", _resourceCulture);
            }
        }
        public static string Audio_AudioCD_Options_AudioEQ {
            get {
                return ResourceManager.GetString("Audio_AudioCD_Options_AudioEQ", _resourceCulture);
            }
        }
        public static string Audio_AudioCD_Options_Normalize {
            get {
                return ResourceManager.GetString("Audio_AudioCD_Options_Normalize", _resourceCulture);
            }
        }
        public static string Audio_AudioCD_Options_PreEmph {
            get {
                return ResourceManager.GetString("Audio_AudioCD_Options_PreEmph", _resourceCulture);
            }
        }
        public static string Audio_AudioCD_Options_Volume {
            get {
                return ResourceManager.GetString("Audio_AudioCD_Options_Volume", _resourceCulture);
            }
        }
        public static string Audio_AudioCD_PreGap_Header {
            get {
                return ResourceManager.GetString("Audio_AudioCD_PreGap_Header", _resourceCulture);
            }
        }
        public static string Audio_AudioCDOptions_Title {
            get {
                return ResourceManager.GetString("Audio_AudioCDOptions_Title", _resourceCulture);
            }
        }
        public static string Audio_AudioCDTask_Desc {
            get {
                return ResourceManager.GetString("Audio_AudioCDTask_Desc", _resourceCulture);
            }
        }
        public static string Audio_AudioCDTask_MenuTitle {
            get {
                return ResourceManager.GetString("Audio_AudioCDTask_MenuTitle", _resourceCulture);
            }
        }
        public static string Audio_AudioCDTask_Title {
            get {
                return ResourceManager.GetString("Audio_AudioCDTask_Title", _resourceCulture);
            }
        }
        public static string Audio_AudioOptions_Title {
            get {
                return ResourceManager.GetString("Audio_AudioOptions_Title", _resourceCulture);
            }
        }
        public static string Audio_BlankSize {
            get {
                return ResourceManager.GetString("Audio_BlankSize", _resourceCulture);
            }
        }
        public static string Audio_CDPropsHeader {
            get {
                return ResourceManager.GetString("Audio_CDPropsHeader", _resourceCulture);
            }
        }
        public static string Audio_CDPropsTitle {
            get {
                return ResourceManager.GetString("Audio_CDPropsTitle", _resourceCulture);
            }
        }
        public static string Audio_ComposerLabel {
            get {
                return ResourceManager.GetString("Audio_ComposerLabel", _resourceCulture);
            }
        }
        public static string Audio_Convert_Options_AddArtistAlbum {
            get {
                return ResourceManager.GetString("Audio_Convert_Options_AddArtistAlbum", _resourceCulture);
            }
        }
        public static string Audio_Convert_Options_Quality {
            get {
                return ResourceManager.GetString("Audio_Convert_Options_Quality", _resourceCulture);
            }
        }
        public static string Audio_Convert_Options_RipSettings {
            get {
                return ResourceManager.GetString("Audio_Convert_Options_RipSettings", _resourceCulture);
            }
        }
        public static string Audio_Convert_Options_Type {
            get {
                return ResourceManager.GetString("Audio_Convert_Options_Type", _resourceCulture);
            }
        }
        public static string Audio_ConvertOptions_Title {
            get {
                return ResourceManager.GetString("Audio_ConvertOptions_Title", _resourceCulture);
            }
        }
        public static string Audio_ConvertTask_Desc {
            get {
                return ResourceManager.GetString("Audio_ConvertTask_Desc", _resourceCulture);
            }
        }
        public static string Audio_ConvertTask_MenuTitle {
            get {
                return ResourceManager.GetString("Audio_ConvertTask_MenuTitle", _resourceCulture);
            }
        }
        public static string Audio_ConvertTask_Title {
            get {
                return ResourceManager.GetString("Audio_ConvertTask_Title", _resourceCulture);
            }
        }
        public static string Audio_DragMusicHereLable {
            get {
                return ResourceManager.GetString("Audio_DragMusicHereLable", _resourceCulture);
            }
        }
        public static string Audio_ErrorBadMediaPath {
            get {
                return ResourceManager.GetString("Audio_ErrorBadMediaPath", _resourceCulture);
            }
        }
        public static string Audio_ErrorInvalidFile {
            get {
                return ResourceManager.GetString("Audio_ErrorInvalidFile", _resourceCulture);
            }
        }
        public static string Audio_ErrorUnknown {
            get {
                return ResourceManager.GetString("Audio_ErrorUnknown", _resourceCulture);
            }
        }
        public static string Audio_Insert_AudioDisc {
            get {
                return ResourceManager.GetString("Audio_Insert_AudioDisc", _resourceCulture);
            }
        }
        public static string Audio_ISRCLabel {
            get {
                return ResourceManager.GetString("Audio_ISRCLabel", _resourceCulture);
            }
        }
        public static string Audio_JukeboxDiscTask_Desc {
            get {
                return ResourceManager.GetString("Audio_JukeboxDiscTask_Desc", _resourceCulture);
            }
        }
        public static string Audio_JukeboxDiscTask_MenuTitle {
            get {
                return ResourceManager.GetString("Audio_JukeboxDiscTask_MenuTitle", _resourceCulture);
            }
        }
        public static string Audio_JukeboxDiscTask_Title {
            get {
                return ResourceManager.GetString("Audio_JukeboxDiscTask_Title", _resourceCulture);
            }
        }
        public static string Audio_MoveDownBtn {
            get {
                return ResourceManager.GetString("Audio_MoveDownBtn", _resourceCulture);
            }
        }
        public static string Audio_MoveUpBtn {
            get {
                return ResourceManager.GetString("Audio_MoveUpBtn", _resourceCulture);
            }
        }
        public static string Audio_MusicFiles {
            get {
                return ResourceManager.GetString("Audio_MusicFiles", _resourceCulture);
            }
        }
        public static string Audio_MusicInfoBtn {
            get {
                return ResourceManager.GetString("Audio_MusicInfoBtn", _resourceCulture);
            }
        }
        public static string Audio_NewProjectBtn {
            get {
                return ResourceManager.GetString("Audio_NewProjectBtn", _resourceCulture);
            }
        }
        public static string Audio_OnDrive {
            get {
                return ResourceManager.GetString("Audio_OnDrive", _resourceCulture);
            }
        }
        public static string Audio_Options_GeneralMusicOptions {
            get {
                return ResourceManager.GetString("Audio_Options_GeneralMusicOptions", _resourceCulture);
            }
        }
        public static string Audio_Options_WarnAppendable {
            get {
                return ResourceManager.GetString("Audio_Options_WarnAppendable", _resourceCulture);
            }
        }
        public static string Audio_PerformerLabel {
            get {
                return ResourceManager.GetString("Audio_PerformerLabel", _resourceCulture);
            }
        }
        public static string Audio_PlaylistFiles {
            get {
                return ResourceManager.GetString("Audio_PlaylistFiles", _resourceCulture);
            }
        }
        public static string Audio_PluginDisplayName {
            get {
                return ResourceManager.GetString("Audio_PluginDisplayName", _resourceCulture);
            }
        }
        public static string Audio_PreGapLabel {
            get {
                return ResourceManager.GetString("Audio_PreGapLabel", _resourceCulture);
            }
        }
        public static string Audio_PreviewBtn {
            get {
                return ResourceManager.GetString("Audio_PreviewBtn", _resourceCulture);
            }
        }
        public static string Audio_QuickFind_Options_Hide {
            get {
                return ResourceManager.GetString("Audio_QuickFind_Options_Hide", _resourceCulture);
            }
        }
        public static string Audio_QuickFind_Options_ScanForMusic {
            get {
                return ResourceManager.GetString("Audio_QuickFind_Options_ScanForMusic", _resourceCulture);
            }
        }
        public static string Audio_QuickFindLabel {
            get {
                return ResourceManager.GetString("Audio_QuickFindLabel", _resourceCulture);
            }
        }
        public static string Audio_RefreshBtn {
            get {
                return ResourceManager.GetString("Audio_RefreshBtn", _resourceCulture);
            }
        }
        public static string Audio_RemoveBtn {
            get {
                return ResourceManager.GetString("Audio_RemoveBtn", _resourceCulture);
            }
        }
        public static string Audio_SavePlaylist_Filter {
            get {
                return ResourceManager.GetString("Audio_SavePlaylist_Filter", _resourceCulture);
            }
        }
        public static string Audio_SavePlaylist_Title {
            get {
                return ResourceManager.GetString("Audio_SavePlaylist_Title", _resourceCulture);
            }
        }
        public static string Audio_SavePlaylistBtn {
            get {
                return ResourceManager.GetString("Audio_SavePlaylistBtn", _resourceCulture);
            }
        }
        public static string Audio_SettingBtn {
            get {
                return ResourceManager.GetString("Audio_SettingBtn", _resourceCulture);
            }
        }
        public static string Audio_SupportedFileTypes {
            get {
                return ResourceManager.GetString("Audio_SupportedFileTypes", _resourceCulture);
            }
        }
        public static string Audio_TitleHeader {
            get {
                return ResourceManager.GetString("Audio_TitleHeader", _resourceCulture);
            }
        }
        public static string Audio_TrackTitleLabel {
            get {
                return ResourceManager.GetString("Audio_TrackTitleLabel", _resourceCulture);
            }
        }
        public static string Audio_UPCLabel {
            get {
                return ResourceManager.GetString("Audio_UPCLabel", _resourceCulture);
            }
        }
        public static string Audio_WarnNotAppendable {
            get {
                return ResourceManager.GetString("Audio_WarnNotAppendable", _resourceCulture);
            }
        }
        public static string AudioCD_AddMusicBtn {
            get {
                return ResourceManager.GetString("AudioCD_AddMusicBtn", _resourceCulture);
            }
        }
        public static string AudioCD_DiscName {
            get {
                return ResourceManager.GetString("AudioCD_DiscName", _resourceCulture);
            }
        }
        public static string AudioCD_EditCDProperties {
            get {
                return ResourceManager.GetString("AudioCD_EditCDProperties", _resourceCulture);
            }
        }
        public static string AudioCD_Error99Tracks {
            get {
                return ResourceManager.GetString("AudioCD_Error99Tracks", _resourceCulture);
            }
        }
        public static string AudioCD_ErrorDRMRightsRevoked {
            get {
                return ResourceManager.GetString("AudioCD_ErrorDRMRightsRevoked", _resourceCulture);
            }
        }
        public static string AudioCD_ErrorSecondsNeeded {
            get {
                return ResourceManager.GetString("AudioCD_ErrorSecondsNeeded", _resourceCulture);
            }
        }
        public static string AudioCD_ErrorWMAProtected {
            get {
                return ResourceManager.GetString("AudioCD_ErrorWMAProtected", _resourceCulture);
            }
        }
        public static string AudioCD_InvalidISRC {
            get {
                return ResourceManager.GetString("AudioCD_InvalidISRC", _resourceCulture);
            }
        }
        public static string AudioCD_InvalidUPC {
            get {
                return ResourceManager.GetString("AudioCD_InvalidUPC", _resourceCulture);
            }
        }
        public static string AudioCD_MultipleValues {
            get {
                return ResourceManager.GetString("AudioCD_MultipleValues", _resourceCulture);
            }
        }
        public static string AudioCD_Track {
            get {
                return ResourceManager.GetString("AudioCD_Track", _resourceCulture);
            }
        }
        public static string AudioCD_TrackProperties {
            get {
                return ResourceManager.GetString("AudioCD_TrackProperties", _resourceCulture);
            }
        }
        public static string ByAlbum {
            get {
                return ResourceManager.GetString("ByAlbum", _resourceCulture);
            }
        }
        public static string ByArtist {
            get {
                return ResourceManager.GetString("ByArtist", _resourceCulture);
            }
        }
        public static string ByGenre {
            get {
                return ResourceManager.GetString("ByGenre", _resourceCulture);
            }
        }
        public static string ByPlaylist {
            get {
                return ResourceManager.GetString("ByPlaylist", _resourceCulture);
            }
        }
        public static string Convert_AverageQuality {
            get {
                return ResourceManager.GetString("Convert_AverageQuality", _resourceCulture);
            }
        }
        public static string Convert_BadTarget {
            get {
                return ResourceManager.GetString("Convert_BadTarget", _resourceCulture);
            }
        }
        public static string Convert_BestQuality {
            get {
                return ResourceManager.GetString("Convert_BestQuality", _resourceCulture);
            }
        }
        public static string Convert_BetterQuality {
            get {
                return ResourceManager.GetString("Convert_BetterQuality", _resourceCulture);
            }
        }
        public static string Convert_DeselectAll {
            get {
                return ResourceManager.GetString("Convert_DeselectAll", _resourceCulture);
            }
        }
        public static string Convert_ErrorDestFileInUse {
            get {
                return ResourceManager.GetString("Convert_ErrorDestFileInUse", _resourceCulture);
            }
        }
        public static string Convert_ErrorReadingDisc {
            get {
                return ResourceManager.GetString("Convert_ErrorReadingDisc", _resourceCulture);
            }
        }
        public static string Convert_ErrorSpaceNeeded {
            get {
                return ResourceManager.GetString("Convert_ErrorSpaceNeeded", _resourceCulture);
            }
        }
        public static string Convert_Extracting {
            get {
                return ResourceManager.GetString("Convert_Extracting", _resourceCulture);
            }
        }
        public static string Convert_GoodQuality {
            get {
                return ResourceManager.GetString("Convert_GoodQuality", _resourceCulture);
            }
        }
        public static string Convert_NoTracksSelected {
            get {
                return ResourceManager.GetString("Convert_NoTracksSelected", _resourceCulture);
            }
        }
        public static string Convert_Options_LAMEEncoderLink {
            get {
                return ResourceManager.GetString("Convert_Options_LAMEEncoderLink", _resourceCulture);
            }
        }
        public static string Convert_Progress {
            get {
                return ResourceManager.GetString("Convert_Progress", _resourceCulture);
            }
        }
        public static string Convert_SelectAll {
            get {
                return ResourceManager.GetString("Convert_SelectAll", _resourceCulture);
            }
        }
        public static string Convert_SelectedTrack {
            get {
                return ResourceManager.GetString("Convert_SelectedTrack", _resourceCulture);
            }
        }
        public static string Convert_SelectedTracks {
            get {
                return ResourceManager.GetString("Convert_SelectedTracks", _resourceCulture);
            }
        }
        public static string Convert_SelectPath {
            get {
                return ResourceManager.GetString("Convert_SelectPath", _resourceCulture);
            }
        }
        public static string Jukebox_AddFileBtn {
            get {
                return ResourceManager.GetString("Jukebox_AddFileBtn", _resourceCulture);
            }
        }
        public static string Jukebox_AddFolderBtn {
            get {
                return ResourceManager.GetString("Jukebox_AddFolderBtn", _resourceCulture);
            }
        }
        public static string Jukebox_DefaultDiscTitle {
            get {
                return ResourceManager.GetString("Jukebox_DefaultDiscTitle", _resourceCulture);
            }
        }
        public static string Jukebox_ErrorGeneric {
            get {
                return ResourceManager.GetString("Jukebox_ErrorGeneric", _resourceCulture);
            }
        }
        public static string QuickFind_LoadProgressDes {
            get {
                return ResourceManager.GetString("QuickFind_LoadProgressDes", _resourceCulture);
            }
        }
        public static string QuickFind_NameHeader {
            get {
                return ResourceManager.GetString("QuickFind_NameHeader", _resourceCulture);
            }
        }
        public static string QuickFind_NoSongs {
            get {
                return ResourceManager.GetString("QuickFind_NoSongs", _resourceCulture);
            }
        }
        public static string QuickFind_PathHeader {
            get {
                return ResourceManager.GetString("QuickFind_PathHeader", _resourceCulture);
            }
        }
        public static string QuickFind_Postit {
            get {
                return ResourceManager.GetString("QuickFind_Postit", _resourceCulture);
            }
        }
        public static string QuickFind_Search {
            get {
                return ResourceManager.GetString("QuickFind_Search", _resourceCulture);
            }
        }
        public static string QuickFind_Search_TT {
            get {
                return ResourceManager.GetString("QuickFind_Search_TT", _resourceCulture);
            }
        }
        public static string QuickFind_TypeHeader {
            get {
                return ResourceManager.GetString("QuickFind_TypeHeader", _resourceCulture);
            }
        }
        public static string Audio_AllMusicFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Audio_AllMusic, arg0, arg1);
        }
        public static string Audio_ErrorBadMediaPathFormat(object arg0) {
            return string.Format(_resourceCulture, Audio_ErrorBadMediaPath, arg0);
        }
        public static string Audio_ErrorInvalidFileFormat(object arg0) {
            return string.Format(_resourceCulture, Audio_ErrorInvalidFile, arg0);
        }
        public static string Audio_MusicFilesFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Audio_MusicFiles, arg0, arg1);
        }
        public static string Audio_OnDriveFormat(object arg0) {
            return string.Format(_resourceCulture, Audio_OnDrive, arg0);
        }
        public static string Audio_PlaylistFilesFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Audio_PlaylistFiles, arg0, arg1);
        }
        public static string AudioCD_ErrorDRMRightsRevokedFormat(object arg0) {
            return string.Format(_resourceCulture, AudioCD_ErrorDRMRightsRevoked, arg0);
        }
        public static string AudioCD_ErrorSecondsNeededFormat(object arg0) {
            return string.Format(_resourceCulture, AudioCD_ErrorSecondsNeeded, arg0);
        }
        public static string Convert_BadTargetFormat(object arg0) {
            return string.Format(_resourceCulture, Convert_BadTarget, arg0);
        }
        public static string Convert_ErrorSpaceNeededFormat(object arg0) {
            return string.Format(_resourceCulture, Convert_ErrorSpaceNeeded, arg0);
        }
        public static string Convert_ExtractingFormat(object arg0, object arg1, object arg2, object arg3) {
            return string.Format(_resourceCulture, Convert_Extracting, arg0, arg1, arg2, arg3);
        }
    }
}
