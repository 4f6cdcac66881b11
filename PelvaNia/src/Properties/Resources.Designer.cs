namespace PelvaNia.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelvaNia.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string RcsAdd {
            get {
                return ResourceManager.GetString("RcsAdd", _resourceCulture);
            }
        }
        
        public static string RcsAddFiles {
            get {
                return ResourceManager.GetString("RcsAddFiles", _resourceCulture);
            }
        }
        
        public static string RcsAddFolder {
            get {
                return ResourceManager.GetString("RcsAddFolder", _resourceCulture);
            }
        }
        
        public static string RcsAllFilesFilter {
            get {
                return ResourceManager.GetString("RcsAllFilesFilter", _resourceCulture);
            }
        }
        
        public static string RcsBrowse {
            get {
                return ResourceManager.GetString("RcsBrowse", _resourceCulture);
            }
        }
        
        public static string RcsBurn {
            get {
                return ResourceManager.GetString("RcsBurn", _resourceCulture);
            }
        }
        
        public static string RcsCancel {
            get {
                return ResourceManager.GetString("RcsCancel", _resourceCulture);
            }
        }
        
        public static string RcsCancelConfirm {
            get {
                return ResourceManager.GetString("RcsCancelConfirm", _resourceCulture);
            }
        }
        
        public static string RcsCanceling {
            get {
                return ResourceManager.GetString("RcsCanceling", _resourceCulture);
            }
        }
        
        public static string RcsClosed {
            get {
                return ResourceManager.GetString("RcsClosed", _resourceCulture);
            }
        }
        
        public static string RcsConfirmCancel {
            get {
                return ResourceManager.GetString("RcsConfirmCancel", _resourceCulture);
            }
        }
        
        public static string RcsContinue {
            get {
                return ResourceManager.GetString("RcsContinue", _resourceCulture);
            }
        }
        
        public static string RcsDateModified {
            get {
                return ResourceManager.GetString("RcsDateModified", _resourceCulture);
            }
        }
        
        public static string RcsDiscAtOnce {
            get {
                return ResourceManager.GetString("RcsDiscAtOnce", _resourceCulture);
            }
        }
        
        public static string RcsDiscInvalid {
            get {
                return ResourceManager.GetString("RcsDiscInvalid", _resourceCulture);
            }
        }
        
        public static string RcsDiscNotBlank {
            get {
                return ResourceManager.GetString("RcsDiscNotBlank", _resourceCulture);
            }
        }
        
        public static string RcsDTS_BD {
            get {
                return ResourceManager.GetString("RcsDTS_BD", _resourceCulture);
            }
        }
        
        public static string RcsDTS_CD {
            get {
                return ResourceManager.GetString("RcsDTS_CD", _resourceCulture);
            }
        }
        
        public static string RcsDTS_DVD {
            get {
                return ResourceManager.GetString("RcsDTS_DVD", _resourceCulture);
            }
        }
        
        public static string RcsDTS_DVDRDL {
            get {
                return ResourceManager.GetString("RcsDTS_DVDRDL", _resourceCulture);
            }
        }
        
        public static string RcsDTS_HD {
            get {
                return ResourceManager.GetString("RcsDTS_HD", _resourceCulture);
            }
        }
        
        public static string RcsErasable {
            get {
                return ResourceManager.GetString("RcsErasable", _resourceCulture);
            }
        }
        
        public static string RcsErrErase {
            get {
                return ResourceManager.GetString("RcsErrErase", _resourceCulture);
            }
        }
        
        public static string RcsErrFileBusy {
            get {
                return ResourceManager.GetString("RcsErrFileBusy", _resourceCulture);
            }
        }
        
        public static string RcsErrFileMissing {
            get {
                return ResourceManager.GetString("RcsErrFileMissing", _resourceCulture);
            }
        }
        
        public static string RcsErrFileNameTooLong {
            get {
                return ResourceManager.GetString("RcsErrFileNameTooLong", _resourceCulture);
            }
        }
        
        public static string RcsErrFileSizeTooLarge {
            get {
                return ResourceManager.GetString("RcsErrFileSizeTooLarge", _resourceCulture);
            }
        }
        
        public static string RcsErrFilesNotAdded {
            get {
                return ResourceManager.GetString("RcsErrFilesNotAdded", _resourceCulture);
            }
        }
        
        public static string RcsErrFilesNotRecorded {
            get {
                return ResourceManager.GetString("RcsErrFilesNotRecorded", _resourceCulture);
            }
        }
        
        public static string RcsErrIncompatibleMedia {
            get {
                return ResourceManager.GetString("RcsErrIncompatibleMedia", _resourceCulture);
            }
        }
        
        public static string RcsErrInvalidChars {
            get {
                return ResourceManager.GetString("RcsErrInvalidChars", _resourceCulture);
            }
        }
        
        public static string RcsErrorBUR {
            get {
                return ResourceManager.GetString("RcsErrorBUR", _resourceCulture);
            }
        }
        
        public static string RcsErrorCode {
            get {
                return ResourceManager.GetString("RcsErrorCode", _resourceCulture);
            }
        }
        
        public static string RcsErrorDriveBusy {
            get {
                return ResourceManager.GetString("RcsErrorDriveBusy", _resourceCulture);
            }
        }
        
        public static string RcsErrorDriveBusyUnknown {
            get {
                return ResourceManager.GetString("RcsErrorDriveBusyUnknown", _resourceCulture);
            }
        }
        
        public static string RcsErrorNoFilesToBurn {
            get {
                return ResourceManager.GetString("RcsErrorNoFilesToBurn", _resourceCulture);
            }
        }
        
        public static string RcsErrorNoFilesToBurnAfterError {
            get {
                return ResourceManager.GetString("RcsErrorNoFilesToBurnAfterError", _resourceCulture);
            }
        }
        
        public static string RcsErrorNoPowerIBM {
            get {
                return ResourceManager.GetString("RcsErrorNoPowerIBM", _resourceCulture);
            }
        }
        
        public static string RcsErrorWriteHDD {
            get {
                return ResourceManager.GetString("RcsErrorWriteHDD", _resourceCulture);
            }
        }
        
        public static string RcsErrWriteErrorRetry {
            get {
                return ResourceManager.GetString("RcsErrWriteErrorRetry", _resourceCulture);
            }
        }
        
        public static string RcsFile {
            get {
                return ResourceManager.GetString("RcsFile", _resourceCulture);
            }
        }
        
        public static string RcsFiles {
            get {
                return ResourceManager.GetString("RcsFiles", _resourceCulture);
            }
        }
        
        public static string RcsFolders {
            get {
                return ResourceManager.GetString("RcsFolders", _resourceCulture);
            }
        }
        
        public static string RcsFormatNonBlankCDRW {
            get {
                return ResourceManager.GetString("RcsFormatNonBlankCDRW", _resourceCulture);
            }
        }
        
        public static string RcsFormatNonBlankDVDRW {
            get {
                return ResourceManager.GetString("RcsFormatNonBlankDVDRW", _resourceCulture);
            }
        }
        
        public static string RcsGB {
            get {
                return ResourceManager.GetString("RcsGB", _resourceCulture);
            }
        }
        
        public static string RcsHSCDRW {
            get {
                return ResourceManager.GetString("RcsHSCDRW", _resourceCulture);
            }
        }
        
        public static string RcsInsertBlank {
            get {
                return ResourceManager.GetString("RcsInsertBlank", _resourceCulture);
            }
        }
        
        public static string RcsInsertBlankAODisc {
            get {
                return ResourceManager.GetString("RcsInsertBlankAODisc", _resourceCulture);
            }
        }
        
        public static string RcsInsertBlankDisc {
            get {
                return ResourceManager.GetString("RcsInsertBlankDisc", _resourceCulture);
            }
        }
        
        public static string RcsInsertDataAppendMedia {
            get {
                return ResourceManager.GetString("RcsInsertDataAppendMedia", _resourceCulture);
            }
        }
        
        public static string RcsInsertDisc {
            get {
                return ResourceManager.GetString("RcsInsertDisc", _resourceCulture);
            }
        }
        
        public static string RcsInsertErase {
            get {
                return ResourceManager.GetString("RcsInsertErase", _resourceCulture);
            }
        }
        
        public static string RcsInsertFinalizeAppendMedia {
            get {
                return ResourceManager.GetString("RcsInsertFinalizeAppendMedia", _resourceCulture);
            }
        }
        
        public static string RcsInsertNoBlankMedia {
            get {
                return ResourceManager.GetString("RcsInsertNoBlankMedia", _resourceCulture);
            }
        }
        
        public static string RcsInUseBy {
            get {
                return ResourceManager.GetString("RcsInUseBy", _resourceCulture);
            }
        }
        
        public static string RcsKB {
            get {
                return ResourceManager.GetString("RcsKB", _resourceCulture);
            }
        }
        
        public static string RcsMB {
            get {
                return ResourceManager.GetString("RcsMB", _resourceCulture);
            }
        }
        
        public static string RcsMLT_AUDIO {
            get {
                return ResourceManager.GetString("RcsMLT_AUDIO", _resourceCulture);
            }
        }
        
        public static string RcsMLT_BACKUP {
            get {
                return ResourceManager.GetString("RcsMLT_BACKUP", _resourceCulture);
            }
        }
        
        public static string RcsMLT_BLANK {
            get {
                return ResourceManager.GetString("RcsMLT_BLANK", _resourceCulture);
            }
        }
        
        public static string RcsMLT_CDEXTRA {
            get {
                return ResourceManager.GetString("RcsMLT_CDEXTRA", _resourceCulture);
            }
        }
        
        public static string RcsMLT_CDI {
            get {
                return ResourceManager.GetString("RcsMLT_CDI", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DATA {
            get {
                return ResourceManager.GetString("RcsMLT_DATA", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DATAAPPENDABLE {
            get {
                return ResourceManager.GetString("RcsMLT_DATAAPPENDABLE", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DLAWRITABLE {
            get {
                return ResourceManager.GetString("RcsMLT_DLAWRITABLE", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DVDAUDIO {
            get {
                return ResourceManager.GetString("RcsMLT_DVDAUDIO", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DVDSTREAM {
            get {
                return ResourceManager.GetString("RcsMLT_DVDSTREAM", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DVDVIDEO {
            get {
                return ResourceManager.GetString("RcsMLT_DVDVIDEO", _resourceCulture);
            }
        }
        
        public static string RcsMLT_DVDVR {
            get {
                return ResourceManager.GetString("RcsMLT_DVDVR", _resourceCulture);
            }
        }
        
        public static string RcsMLT_MIXEDMODE {
            get {
                return ResourceManager.GetString("RcsMLT_MIXEDMODE", _resourceCulture);
            }
        }
        
        public static string RcsMLT_NONE {
            get {
                return ResourceManager.GetString("RcsMLT_NONE", _resourceCulture);
            }
        }
        
        public static string RcsMLT_OLDENHANCEDCD {
            get {
                return ResourceManager.GetString("RcsMLT_OLDENHANCEDCD", _resourceCulture);
            }
        }
        
        public static string RcsMLT_OTHER {
            get {
                return ResourceManager.GetString("RcsMLT_OTHER", _resourceCulture);
            }
        }
        
        public static string RcsMLT_OTHERMIXEDMODE {
            get {
                return ResourceManager.GetString("RcsMLT_OTHERMIXEDMODE", _resourceCulture);
            }
        }
        
        public static string RcsMLT_PACKET {
            get {
                return ResourceManager.GetString("RcsMLT_PACKET", _resourceCulture);
            }
        }
        
        public static string RcsMLT_PHOTOCD {
            get {
                return ResourceManager.GetString("RcsMLT_PHOTOCD", _resourceCulture);
            }
        }
        
        public static string RcsMLT_PHOTOCDPORTFOLIO {
            get {
                return ResourceManager.GetString("RcsMLT_PHOTOCDPORTFOLIO", _resourceCulture);
            }
        }
        
        public static string RcsMLT_PLAYSTATION {
            get {
                return ResourceManager.GetString("RcsMLT_PLAYSTATION", _resourceCulture);
            }
        }
        
        public static string RcsMLT_VIDEOCD {
            get {
                return ResourceManager.GetString("RcsMLT_VIDEOCD", _resourceCulture);
            }
        }
        
        public static string RcsMPT_BDR {
            get {
                return ResourceManager.GetString("RcsMPT_BDR", _resourceCulture);
            }
        }
        
        public static string RcsMPT_BDRE {
            get {
                return ResourceManager.GetString("RcsMPT_BDRE", _resourceCulture);
            }
        }
        
        public static string RcsMPT_BDROM {
            get {
                return ResourceManager.GetString("RcsMPT_BDROM", _resourceCulture);
            }
        }
        
        public static string RcsMPT_CDR {
            get {
                return ResourceManager.GetString("RcsMPT_CDR", _resourceCulture);
            }
        }
        
        public static string RcsMPT_CDROM {
            get {
                return ResourceManager.GetString("RcsMPT_CDROM", _resourceCulture);
            }
        }
        
        public static string RcsMPT_CDRW {
            get {
                return ResourceManager.GetString("RcsMPT_CDRW", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDMR {
            get {
                return ResourceManager.GetString("RcsMPT_DVDMR", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDMR9 {
            get {
                return ResourceManager.GetString("RcsMPT_DVDMR9", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDMRW {
            get {
                return ResourceManager.GetString("RcsMPT_DVDMRW", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDPR {
            get {
                return ResourceManager.GetString("RcsMPT_DVDPR", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDPR9 {
            get {
                return ResourceManager.GetString("RcsMPT_DVDPR9", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDPRW {
            get {
                return ResourceManager.GetString("RcsMPT_DVDPRW", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDRAM {
            get {
                return ResourceManager.GetString("RcsMPT_DVDRAM", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDROM {
            get {
                return ResourceManager.GetString("RcsMPT_DVDROM", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDROMOPT {
            get {
                return ResourceManager.GetString("RcsMPT_DVDROMOPT", _resourceCulture);
            }
        }
        
        public static string RcsMPT_DVDROMPPT {
            get {
                return ResourceManager.GetString("RcsMPT_DVDROMPPT", _resourceCulture);
            }
        }
        
        public static string RcsMPT_HDDVDR {
            get {
                return ResourceManager.GetString("RcsMPT_HDDVDR", _resourceCulture);
            }
        }
        
        public static string RcsMPT_HDDVDRDL {
            get {
                return ResourceManager.GetString("RcsMPT_HDDVDRDL", _resourceCulture);
            }
        }
        
        public static string RcsMPT_HDDVDROM {
            get {
                return ResourceManager.GetString("RcsMPT_HDDVDROM", _resourceCulture);
            }
        }
        
        public static string RcsMPT_NOMEDIA {
            get {
                return ResourceManager.GetString("RcsMPT_NOMEDIA", _resourceCulture);
            }
        }
        
        public static string RcsMPT_UNKNOWN {
            get {
                return ResourceManager.GetString("RcsMPT_UNKNOWN", _resourceCulture);
            }
        }
        
        public static string RcsMultiBorder {
            get {
                return ResourceManager.GetString("RcsMultiBorder", _resourceCulture);
            }
        }
        
        public static string RcsMultiSession {
            get {
                return ResourceManager.GetString("RcsMultiSession", _resourceCulture);
            }
        }
        
        public static string RcsName {
            get {
                return ResourceManager.GetString("RcsName", _resourceCulture);
            }
        }
        
        public static string RcsNoDriveDetected {
            get {
                return ResourceManager.GetString("RcsNoDriveDetected", _resourceCulture);
            }
        }
        
        public static string RcsNoDrives {
            get {
                return ResourceManager.GetString("RcsNoDrives", _resourceCulture);
            }
        }
        
        public static string RcsNotSupported {
            get {
                return ResourceManager.GetString("RcsNotSupported", _resourceCulture);
            }
        }
        
        public static string RcsOnDisc {
            get {
                return ResourceManager.GetString("RcsOnDisc", _resourceCulture);
            }
        }
        
        public static string RcsOpen {
            get {
                return ResourceManager.GetString("RcsOpen", _resourceCulture);
            }
        }
        
        public static string RcsOptions {
            get {
                return ResourceManager.GetString("RcsOptions", _resourceCulture);
            }
        }
        
        public static string RcsPaste {
            get {
                return ResourceManager.GetString("RcsPaste", _resourceCulture);
            }
        }
        
        public static string RcsPleaseInsertDisc {
            get {
                return ResourceManager.GetString("RcsPleaseInsertDisc", _resourceCulture);
            }
        }
        
        public static string RcsProgressKB {
            get {
                return ResourceManager.GetString("RcsProgressKB", _resourceCulture);
            }
        }
        
        public static string RcsProjectLoadError {
            get {
                return ResourceManager.GetString("RcsProjectLoadError", _resourceCulture);
            }
        }
        
        public static string RcsProjectSaveError {
            get {
                return ResourceManager.GetString("RcsProjectSaveError", _resourceCulture);
            }
        }
        
        public static string RcsProjectSaveFilter {
            get {
                return ResourceManager.GetString("RcsProjectSaveFilter", _resourceCulture);
            }
        }
        
        public static string RcsProjectSize {
            get {
                return ResourceManager.GetString("RcsProjectSize", _resourceCulture);
            }
        }
        
        public static string RcsReadingDisc {
            get {
                return ResourceManager.GetString("RcsReadingDisc", _resourceCulture);
            }
        }
        
        public static string RcsRecording {
            get {
                return ResourceManager.GetString("RcsRecording", _resourceCulture);
            }
        }
        
        public static string RcsRecordingAndVerifying {
            get {
                return ResourceManager.GetString("RcsRecordingAndVerifying", _resourceCulture);
            }
        }
        
        public static string RcsRecordingAndVerifyingMultipleCopy {
            get {
                return ResourceManager.GetString("RcsRecordingAndVerifyingMultipleCopy", _resourceCulture);
            }
        }
        
        public static string RcsRecordingMultipleCopy {
            get {
                return ResourceManager.GetString("RcsRecordingMultipleCopy", _resourceCulture);
            }
        }
        
        public static string RcsRecordingMultipleCopyCompleted {
            get {
                return ResourceManager.GetString("RcsRecordingMultipleCopyCompleted", _resourceCulture);
            }
        }
        
        public static string RcsRemove {
            get {
                return ResourceManager.GetString("RcsRemove", _resourceCulture);
            }
        }
        
        public static string RcsRename {
            get {
                return ResourceManager.GetString("RcsRename", _resourceCulture);
            }
        }
        
        public static string RcsReplaceConfirm {
            get {
                return ResourceManager.GetString("RcsReplaceConfirm", _resourceCulture);
            }
        }
        
        public static string RcsSavingImage {
            get {
                return ResourceManager.GetString("RcsSavingImage", _resourceCulture);
            }
        }
        
        public static string RcsSize {
            get {
                return ResourceManager.GetString("RcsSize", _resourceCulture);
            }
        }
        
        public static string RcsSourcePath {
            get {
                return ResourceManager.GetString("RcsSourcePath", _resourceCulture);
            }
        }
        
        public static string RcsTaskCompleteSuccess {
            get {
                return ResourceManager.GetString("RcsTaskCompleteSuccess", _resourceCulture);
            }
        }
        
        public static string RcsTB {
            get {
                return ResourceManager.GetString("RcsTB", _resourceCulture);
            }
        }
        
        public static string RcsTrack {
            get {
                return ResourceManager.GetString("RcsTrack", _resourceCulture);
            }
        }
        
        public static string RcsTrackAtOnce {
            get {
                return ResourceManager.GetString("RcsTrackAtOnce", _resourceCulture);
            }
        }
        
        public static string RcsType {
            get {
                return ResourceManager.GetString("RcsType", _resourceCulture);
            }
        }
        
        public static string RcsUnknown {
            get {
                return ResourceManager.GetString("RcsUnknown", _resourceCulture);
            }
        }
        
        public static string RcsUnknownAlbum {
            get {
                return ResourceManager.GetString("RcsUnknownAlbum", _resourceCulture);
            }
        }
        
        public static string RcsUnknownArtist {
            get {
                return ResourceManager.GetString("RcsUnknownArtist", _resourceCulture);
            }
        }
        
        public static string RcsVerifying {
            get {
                return ResourceManager.GetString("RcsVerifying", _resourceCulture);
            }
        }
        
        public static string RcsErrFileNameTooLongFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsErrFileNameTooLong, arg0);
        }
        
        public static string RcsErrorDriveBusyFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsErrorDriveBusy, arg0, arg1);
        }
        
        public static string RcsErrorNoFilesToBurnAfterErrorFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsErrorNoFilesToBurnAfterError, arg0);
        }
        
        public static string RcsFilesFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsFiles, arg0);
        }
        
        public static string RcsFoldersFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsFolders, arg0);
        }
        
        public static string RcsFormatNonBlankCDRWFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsFormatNonBlankCDRW, arg0);
        }
        
        public static string RcsGBFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsGB, arg0);
        }
        
        public static string RcsInsertBlankFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsInsertBlank, arg0, arg1);
        }
        
        public static string RcsInsertBlankAODiscFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsInsertBlankAODisc, arg0, arg1);
        }
        
        public static string RcsInsertBlankDiscFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsInsertBlankDisc, arg0);
        }
        
        public static string RcsInsertDiscFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsInsertDisc, arg0);
        }
        
        public static string RcsInsertEraseFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsInsertErase, arg0);
        }
        
        public static string RcsInsertNoBlankMediaFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsInsertNoBlankMedia, arg0);
        }
        
        public static string RcsInUseByFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsInUseBy, arg0, arg1);
        }
        
        public static string RcsKBFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsKB, arg0);
        }
        
        public static string RcsMBFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsMB, arg0);
        }
        
        public static string RcsProgressKBFormat(object arg0, object arg1, object arg2, object arg3) {
            return string.Format(_resourceCulture, Resources.RcsProgressKB, arg0, arg1, arg2, arg3);
        }
        
        public static string RcsProjectLoadErrorFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsProjectLoadError, arg0);
        }
        
        public static string RcsRecordingAndVerifyingMultipleCopyFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsRecordingAndVerifyingMultipleCopy, arg0, arg1);
        }
        
        public static string RcsRecordingMultipleCopyFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsRecordingMultipleCopy, arg0, arg1);
        }
        
        public static string RcsRecordingMultipleCopyCompletedFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.RcsRecordingMultipleCopyCompleted, arg0, arg1);
        }
        
        public static string RcsReplaceConfirmFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsReplaceConfirm, arg0);
        }
        
        public static string RcsTBFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.RcsTB, arg0);
        }
    }
}
