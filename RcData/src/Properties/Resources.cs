/*
 * Exposes the entries of one embedded string table as static properties, and fills in the entries
 * that hold placeholders. Every property reads its text through a single shared ResourceManager,
 * which is built on first use. Each read passes in whatever culture was last assigned to Culture,
 * so setting Culture before reading changes which localized text comes back. Each Format method
 * fetches its property afresh and hands the text to string.Format with that same culture, so both
 * the choice of text and the formatting of numbers and dates follow one setting. No call order is
 * needed, because the manager builds itself when first asked.
 */
namespace RcData.Properties {
    /// <summary>
    /// Strongly typed access to the RcData strings; each Format method fills in its pattern.
    /// </summary>
    public sealed class Resources {
        
        /// <summary>
        /// Cached lookup object; it stays null until the ResourceManager getter first runs, and
        /// after that every property and Format method goes through this one instance.
        /// </summary>
        private static global::System.Resources.ResourceManager _resourceManager;
        
        /// <summary>
        /// Culture used both for choosing the localized text and for formatting arguments. While it
        /// is null, ResourceManager looks up text for the current UI culture and string.Format
        /// formats with the current culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        /// Only static members exist, so the private constructor stops anyone from creating an
        /// instance.
        /// </summary>
        private Resources() {
        }
        
        /// <summary>
        /// Lazily built manager shared by every accessor below; callers may also use it directly to
        /// look up keys that have no property here.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests the reference alone, so the check cannot be changed by any
                // equality operator. The first call builds the manager and later calls reuse it.
                if (object.ReferenceEquals(_resourceManager, null)) {
                    // The base name must match the name of the embedded resource in this assembly.
                    // If no resources for the neutral culture can be found under it, GetString
                    // throws MissingManifestResourceException on first use rather than returning
                    // null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RcData.Properties.Resources", typeof(Resources).Assembly);
                    // The manager is assigned only after it is fully built, so the field goes
                    // straight from null to a finished instance.
                    _resourceManager = temp;
                }
                // Repeated calls return the same cached instance, so building the manager costs
                // only once.
                return _resourceManager;
            }
        }
        
        /// <summary>
        /// Static and shared across all threads, so an assignment made anywhere changes the text
        /// and formatting that every later read sees.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            // No validation is done; assigning null returns lookup and formatting to the current
            // UI culture and the current culture.
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property does a fresh lookup on every read and caches no text, so a change to
        /// Culture shows up at once. A key that is absent from the resource set yields null instead
        /// of throwing.
        /// </summary>
        public static string StrApplicationID { get { return ResourceManager.GetString("StrApplicationID", _resourceCulture); } }
        public static string StrAutoLoadAppendable { get { return ResourceManager.GetString("StrAutoLoadAppendable", _resourceCulture); } }
        /// <summary>
        /// Raw pattern behind StrBDSizeFormat; read through this property, its placeholders come
        /// back unfilled.
        /// </summary>
        public static string StrBDSize { get { return ResourceManager.GetString("StrBDSize", _resourceCulture); } }
        public static string StrBack { get { return ResourceManager.GetString("StrBack", _resourceCulture); } }
        public static string StrBootFilesFilter { get { return ResourceManager.GetString("StrBootFilesFilter", _resourceCulture); } }
        public static string StrBootableFloppy { get { return ResourceManager.GetString("StrBootableFloppy", _resourceCulture); } }
        /// <summary>
        /// Raw pattern for StrCDSizeFormat; CD, DVD and BD sizes each have their own entry and
        /// one-argument Format method.
        /// </summary>
        public static string StrCDSize { get { return ResourceManager.GetString("StrCDSize", _resourceCulture); } }
        /// <summary>
        /// Pattern for StrCannotRenameFormat, which supplies two arguments, so the text may use {0}
        /// and {1}.
        /// </summary>
        public static string StrCannotRename { get { return ResourceManager.GetString("StrCannotRename", _resourceCulture); } }
        public static string StrCatEmail { get { return ResourceManager.GetString("StrCatEmail", _resourceCulture); } }
        public static string StrCatFinancial { get { return ResourceManager.GetString("StrCatFinancial", _resourceCulture); } }
        public static string StrCatMusic { get { return ResourceManager.GetString("StrCatMusic", _resourceCulture); } }
        public static string StrCatMyRecordedTV { get { return ResourceManager.GetString("StrCatMyRecordedTV", _resourceCulture); } }
        public static string StrCatPhotos { get { return ResourceManager.GetString("StrCatPhotos", _resourceCulture); } }
        public static string StrCatProductivity { get { return ResourceManager.GetString("StrCatProductivity", _resourceCulture); } }
        public static string StrCatVideo { get { return ResourceManager.GetString("StrCatVideo", _resourceCulture); } }
        /// <summary>
        /// Has no Format method, so any text it holds is shown exactly as stored.
        /// </summary>
        public static string StrChangedSince { get { return ResourceManager.GetString("StrChangedSince", _resourceCulture); } }
        public static string StrCloseDiscs { get { return ResourceManager.GetString("StrCloseDiscs", _resourceCulture); } }
        public static string StrConfirmDeleteSelected { get { return ResourceManager.GetString("StrConfirmDeleteSelected", _resourceCulture); } }
        public static string StrDLFinalizeWarning { get { return ResourceManager.GetString("StrDLFinalizeWarning", _resourceCulture); } }
        public static string StrDVDSize { get { return ResourceManager.GetString("StrDVDSize", _resourceCulture); } }
        public static string StrDataAdvancedOptions { get { return ResourceManager.GetString("StrDataAdvancedOptions", _resourceCulture); } }
        public static string StrDataDiscTaskTitle { get { return ResourceManager.GetString("StrDataDiscTaskTitle", _resourceCulture); } }
        public static string StrDataOptions { get { return ResourceManager.GetString("StrDataOptions", _resourceCulture); } }
        public static string StrDataPreparer { get { return ResourceManager.GetString("StrDataPreparer", _resourceCulture); } }
        public static string StrDefaultLocations { get { return ResourceManager.GetString("StrDefaultLocations", _resourceCulture); } }
        public static string StrDestinationCreateImage { get { return ResourceManager.GetString("StrDestinationCreateImage", _resourceCulture); } }
        public static string StrDiscRootName { get { return ResourceManager.GetString("StrDiscRootName", _resourceCulture); } }
        public static string StrEject { get { return ResourceManager.GetString("StrEject", _resourceCulture); } }
        public static string StrEnableSpanning { get { return ResourceManager.GetString("StrEnableSpanning", _resourceCulture); } }
        public static string StrErrImgFAT32 { get { return ResourceManager.GetString("StrErrImgFAT32", _resourceCulture); } }
        /// <summary>
        /// Raw pattern for StrErrNotWritableFormat; read directly, its placeholder stays literal.
        /// </summary>
        public static string StrErrNotWritable { get { return ResourceManager.GetString("StrErrNotWritable", _resourceCulture); } }
        /// <summary>
        /// The two "not large enough" entries are separate keys with separate one-argument Format
        /// methods, so each can be localized on its own.
        /// </summary>
        public static string StrErrorDestNotLargeEnough { get { return ResourceManager.GetString("StrErrorDestNotLargeEnough", _resourceCulture); } }
        public static string StrErrorDestNotLargeEnoughInsertDisc { get { return ResourceManager.GetString("StrErrorDestNotLargeEnoughInsertDisc", _resourceCulture); } }
        public static string StrErrorDiscVerify { get { return ResourceManager.GetString("StrErrorDiscVerify", _resourceCulture); } }
        public static string StrErrorGIFilesLimitReached { get { return ResourceManager.GetString("StrErrorGIFilesLimitReached", _resourceCulture); } }
        public static string StrFileDateTime { get { return ResourceManager.GetString("StrFileDateTime", _resourceCulture); } }
        public static string StrFileSystem { get { return ResourceManager.GetString("StrFileSystem", _resourceCulture); } }
        public static string StrFileSystemHFS { get { return ResourceManager.GetString("StrFileSystemHFS", _resourceCulture); } }
        public static string StrFileSystemJoliet { get { return ResourceManager.GetString("StrFileSystemJoliet", _resourceCulture); } }
        public static string StrFileSystemUDF { get { return ResourceManager.GetString("StrFileSystemUDF", _resourceCulture); } }
        public static string StrImageFilterGICD { get { return ResourceManager.GetString("StrImageFilterGICD", _resourceCulture); } }
        public static string StrImageFilterGIDVD { get { return ResourceManager.GetString("StrImageFilterGIDVD", _resourceCulture); } }
        public static string StrImageFilterISOCD { get { return ResourceManager.GetString("StrImageFilterISOCD", _resourceCulture); } }
        public static string StrImageFilterISODVD { get { return ResourceManager.GetString("StrImageFilterISODVD", _resourceCulture); } }
        /// <summary>
        /// Pattern for StrInsertBlankDiscAndContinueFormat, which fills in one argument.
        /// </summary>
        public static string StrInsertBlankDiscAndContinue { get { return ResourceManager.GetString("StrInsertBlankDiscAndContinue", _resourceCulture); } }
        public static string StrInsertedAppendableMedia { get { return ResourceManager.GetString("StrInsertedAppendableMedia", _resourceCulture); } }
        public static string StrKeepFileDates { get { return ResourceManager.GetString("StrKeepFileDates", _resourceCulture); } }
        public static string StrLabelDiscTip { get { return ResourceManager.GetString("StrLabelDiscTip", _resourceCulture); } }
        public static string StrLeaveDiscsOpen { get { return ResourceManager.GetString("StrLeaveDiscsOpen", _resourceCulture); } }
        public static string StrMakeBootable { get { return ResourceManager.GetString("StrMakeBootable", _resourceCulture); } }
        public static string StrNeedFileName { get { return ResourceManager.GetString("StrNeedFileName", _resourceCulture); } }
        public static string StrNewFolder { get { return ResourceManager.GetString("StrNewFolder", _resourceCulture); } }
        public static string StrNoFloppy { get { return ResourceManager.GetString("StrNoFloppy", _resourceCulture); } }
        public static string StrNonBootablePrompt { get { return ResourceManager.GetString("StrNonBootablePrompt", _resourceCulture); } }
        public static string StrPublisher { get { return ResourceManager.GetString("StrPublisher", _resourceCulture); } }
        public static string StrQuickScan { get { return ResourceManager.GetString("StrQuickScan", _resourceCulture); } }
        public static string StrReadingDisc { get { return ResourceManager.GetString("StrReadingDisc", _resourceCulture); } }
        public static string StrRecordMode { get { return ResourceManager.GetString("StrRecordMode", _resourceCulture); } }
        public static string StrRecordModeDAO { get { return ResourceManager.GetString("StrRecordModeDAO", _resourceCulture); } }
        public static string StrRecordModeTAO { get { return ResourceManager.GetString("StrRecordModeTAO", _resourceCulture); } }
        public static string StrRecordType { get { return ResourceManager.GetString("StrRecordType", _resourceCulture); } }
        public static string StrRecordTypeAuto { get { return ResourceManager.GetString("StrRecordTypeAuto", _resourceCulture); } }
        public static string StrRecordTypeClose { get { return ResourceManager.GetString("StrRecordTypeClose", _resourceCulture); } }
        public static string StrRecordTypeMulti { get { return ResourceManager.GetString("StrRecordTypeMulti", _resourceCulture); } }
        /// <summary>
        /// The spanning progress entries come in pairs. The multiple-copy texts are filled with
        /// four arguments and the single-copy texts with two, so a translation must not use more
        /// placeholders than its Format method passes.
        /// </summary>
        public static string StrRecordingAndVerifyingMultipleCopyAndSpanningDisc { get { return ResourceManager.GetString("StrRecordingAndVerifyingMultipleCopyAndSpanningDisc", _resourceCulture); } }
        public static string StrRecordingAndVerifyingSingleCopyAndSpanningDisc { get { return ResourceManager.GetString("StrRecordingAndVerifyingSingleCopyAndSpanningDisc", _resourceCulture); } }
        public static string StrRecordingMultipleCopyAndSpanningDisc { get { return ResourceManager.GetString("StrRecordingMultipleCopyAndSpanningDisc", _resourceCulture); } }
        public static string StrRecordingMultipleCopyAndSpanningDiscCompleted { get { return ResourceManager.GetString("StrRecordingMultipleCopyAndSpanningDiscCompleted", _resourceCulture); } }
        public static string StrRecordingSingleCopyAndSpanningDisc { get { return ResourceManager.GetString("StrRecordingSingleCopyAndSpanningDisc", _resourceCulture); } }
        public static string StrRecordingSingleCopyAndSpanningDiscCompleted { get { return ResourceManager.GetString("StrRecordingSingleCopyAndSpanningDiscCompleted", _resourceCulture); } }
        /// <summary>
        /// StrReplaceFile and StrReplaceFolder are separate one-argument patterns, so file and
        /// folder prompts can be worded differently.
        /// </summary>
        public static string StrReplaceFile { get { return ResourceManager.GetString("StrReplaceFile", _resourceCulture); } }
        public static string StrReplaceFolder { get { return ResourceManager.GetString("StrReplaceFolder", _resourceCulture); } }
        public static string StrResetScanCategories { get { return ResourceManager.GetString("StrResetScanCategories", _resourceCulture); } }
        public static string StrScan { get { return ResourceManager.GetString("StrScan", _resourceCulture); } }
        /// <summary>
        /// Pattern for StrScanCategoriesNotFoundFormat, which supplies one argument.
        /// </summary>
        public static string StrScanCategoriesNotFound { get { return ResourceManager.GetString("StrScanCategoriesNotFound", _resourceCulture); } }
        public static string StrScanning { get { return ResourceManager.GetString("StrScanning", _resourceCulture); } }
        public static string StrSearchIn { get { return ResourceManager.GetString("StrSearchIn", _resourceCulture); } }
        /// <summary>
        /// Pattern for StrSectorsReadFormat, which supplies two arguments.
        /// </summary>
        public static string StrSectorsRead { get { return ResourceManager.GetString("StrSectorsRead", _resourceCulture); } }
        public static string StrSelectMakeBootable { get { return ResourceManager.GetString("StrSelectMakeBootable", _resourceCulture); } }
        /// <summary>
        /// Pattern for StrSpanningInsertNextFormat; StrSpanningNeedMultipleDiscs below takes two
        /// arguments.
        /// </summary>
        public static string StrSpanningInsertNext { get { return ResourceManager.GetString("StrSpanningInsertNext", _resourceCulture); } }
        public static string StrSpanningNeedMultipleDiscs { get { return ResourceManager.GetString("StrSpanningNeedMultipleDiscs", _resourceCulture); } }
        public static string StrSpanningWithTooLargeFiles { get { return ResourceManager.GetString("StrSpanningWithTooLargeFiles", _resourceCulture); } }
        public static string StrUpOneLevel { get { return ResourceManager.GetString("StrUpOneLevel", _resourceCulture); } }
        public static string StrUseBD { get { return ResourceManager.GetString("StrUseBD", _resourceCulture); } }
        public static string StrUseDVD { get { return ResourceManager.GetString("StrUseDVD", _resourceCulture); } }
        public static string StrUseDVD9 { get { return ResourceManager.GetString("StrUseDVD9", _resourceCulture); } }
        public static string StrUseMasteringDate { get { return ResourceManager.GetString("StrUseMasteringDate", _resourceCulture); } }
        public static string StrVerifyHardware { get { return ResourceManager.GetString("StrVerifyHardware", _resourceCulture); } }
        public static string StrVerifyNone { get { return ResourceManager.GetString("StrVerifyNone", _resourceCulture); } }
        public static string StrVerifySoftware { get { return ResourceManager.GetString("StrVerifySoftware", _resourceCulture); } }
        public static string StrVistaVideosFolder { get { return ResourceManager.GetString("StrVistaVideosFolder", _resourceCulture); } }
        /// <summary>
        /// Last of the plain text accessors; every entry from here on is a Format method built on
        /// one of the properties above.
        /// </summary>
        public static string StrWarnRecordOnce { get { return ResourceManager.GetString("StrWarnRecordOnce", _resourceCulture); } }
        /// <summary>
        /// Reads the pattern through the property, so it follows the current Culture, then fills it
        /// using the same culture. Only one argument is passed, so a pattern containing {1} makes
        /// string.Format throw FormatException, and a null pattern from a missing key makes it
        /// throw ArgumentNullException.
        /// </summary>
        public static string StrBDSizeFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrBDSize, arg0); }
        /// <summary>
        /// The argument is converted to text by string.Format; a null argument becomes an empty
        /// string in the result.
        /// </summary>
        public static string StrBootableFloppyFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrBootableFloppy, arg0); }
        public static string StrCDSizeFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrCDSize, arg0); }
        /// <summary>
        /// Two arguments fill {0} and {1} in that order; the pattern may place them anywhere and
        /// may use either one more than once.
        /// </summary>
        public static string StrCannotRenameFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrCannotRename, arg0, arg1); }
        public static string StrDVDSizeFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrDVDSize, arg0); }
        /// <summary>
        /// Same steps as the other one-argument methods: look up the pattern, then format it with
        /// the stored culture.
        /// </summary>
        public static string StrErrNotWritableFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrErrNotWritable, arg0); }
        public static string StrErrorDestNotLargeEnoughFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrErrorDestNotLargeEnough, arg0); }
        public static string StrErrorDestNotLargeEnoughInsertDiscFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrErrorDestNotLargeEnoughInsertDisc, arg0); }
        /// <summary>
        /// The argument is formatted with _resourceCulture, so a numeric value follows that
        /// culture's conventions whenever the pattern gives a format specifier such as {0:N0}.
        /// </summary>
        public static string StrInsertBlankDiscAndContinueFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrInsertBlankDiscAndContinue, arg0); }
        public static string StrNeedFileNameFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrNeedFileName, arg0); }
        /// <summary>
        /// Four arguments fill {0} to {3}. With a pattern such as "{0} of {1}, copy {2} of {3}",
        /// the arguments 1, 3, 2, 5 would give "1 of 3, copy 2 of 5".
        /// </summary>
        public static string StrRecordingAndVerifyingMultipleCopyAndSpanningDiscFormat(object arg0, object arg1, object arg2, object arg3) { return string.Format(_resourceCulture, Resources.StrRecordingAndVerifyingMultipleCopyAndSpanningDisc, arg0, arg1, arg2, arg3); }
        /// <summary>
        /// Two-argument single-copy form of the method above; a pattern may use {0} and {1} only.
        /// </summary>
        public static string StrRecordingAndVerifyingSingleCopyAndSpanningDiscFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrRecordingAndVerifyingSingleCopyAndSpanningDisc, arg0, arg1); }
        /// <summary>
        /// Uses the same four-argument layout as its in-progress counterpart, so a translation must
        /// keep the indexes it uses within {0} to {3}.
        /// </summary>
        public static string StrRecordingMultipleCopyAndSpanningDiscCompletedFormat(object arg0, object arg1, object arg2, object arg3) { return string.Format(_resourceCulture, Resources.StrRecordingMultipleCopyAndSpanningDiscCompleted, arg0, arg1, arg2, arg3); }
        public static string StrRecordingMultipleCopyAndSpanningDiscFormat(object arg0, object arg1, object arg2, object arg3) { return string.Format(_resourceCulture, Resources.StrRecordingMultipleCopyAndSpanningDisc, arg0, arg1, arg2, arg3); }
        /// <summary>
        /// Two arguments, matching the single-copy in-progress method below.
        /// </summary>
        public static string StrRecordingSingleCopyAndSpanningDiscCompletedFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrRecordingSingleCopyAndSpanningDiscCompleted, arg0, arg1); }
        public static string StrRecordingSingleCopyAndSpanningDiscFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrRecordingSingleCopyAndSpanningDisc, arg0, arg1); }
        /// <summary>
        /// Fills in one argument; the pattern can place it anywhere or repeat it.
        /// </summary>
        public static string StrReplaceFileFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrReplaceFile, arg0); }
        public static string StrReplaceFolderFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrReplaceFolder, arg0); }
        /// <summary>
        /// The pattern is fetched again on every call, so a change to Culture between calls takes
        /// effect immediately.
        /// </summary>
        public static string StrScanCategoriesNotFoundFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrScanCategoriesNotFound, arg0); }
        /// <summary>
        /// Two arguments. With a pattern such as "{0} of {1}", the arguments 512 and 2048 would
        /// give "512 of 2048"; adding a specifier like {1:N0} would insert a group separator that
        /// depends on the culture.
        /// </summary>
        public static string StrSectorsReadFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrSectorsRead, arg0, arg1); }
        /// <summary>
        /// One argument; for a missing key the result is an ArgumentNullException rather than an
        /// empty string, because the null pattern reaches string.Format.
        /// </summary>
        public static string StrSpanningInsertNextFormat(object arg0) { return string.Format(_resourceCulture, Resources.StrSpanningInsertNext, arg0); }
        /// <summary>
        /// Two arguments fill {0} and {1}; an index of 2 or higher in the pattern throws
        /// FormatException at call time.
        /// </summary>
        public static string StrSpanningNeedMultipleDiscsFormat(object arg0, object arg1) { return string.Format(_resourceCulture, Resources.StrSpanningNeedMultipleDiscs, arg0, arg1); }
    }
}
