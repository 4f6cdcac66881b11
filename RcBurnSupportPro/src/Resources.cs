/*
 * Provides typed access to the burn-support plugin's localized strings. Each static property looks
 * up the string stored under a key spelled exactly like its own name, through a single
 * ResourceManager that is created on first use. The Format methods take a template from one of
 * those properties and fill its indexed placeholders with string.Format. Two static fields are
 * shared by every member: the cached manager and an optional culture override. Setting Culture
 * changes the result of every later lookup and format call, and no other call order is required.
 */
namespace Valletra.RCPlugin.RcBurnSupport.Properties {
    /// <summary>
    ///   기능 있는 리소스 클래스입니다.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Resources {
        
        /// <summary>
        /// Cached manager, left null until the first read of ResourceManager creates it. After
        /// that, every string property and Format method reads through this one instance.
        /// </summary>
        private static global::System.Resources.ResourceManager _resourceManager;
        
        /// <summary>
        /// Optional culture override, null by default. It is passed to every GetString call and
        /// every string.Format call, so assigning it once redirects all later lookups and number or
        /// date formatting.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        /// The class has only static members, so the private constructor stops it from being
        /// instantiated. The attribute keeps code analysis from reporting the constructor as never
        /// called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private Resources() {
        }
        
        /// <summary>
        ///   반환된 ResourceManager 인스턴스를 사용합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // The manager is created lazily: the first read builds it and stores it in the field,
            // and every later read returns that stored instance.
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    // The base name must match the manifest name of the compiled .resources data
                    // embedded in the assembly that holds this type. If the namespace or resource
                    // file is renamed without the other, lookups throw
                    // MissingManifestResourceException instead of returning text.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valletra.RCPlugin.RcBurnSupport.Properties.Resources", typeof(Resources).Assembly);
                    // The new instance is stored in the field so that later reads skip
                    // construction and reuse it.
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   이 강력한 형식의 리소스 클래스를 사용하여 모든 리소스 조회에 대한 현재 스레드의 CurrentUICulture 속성을 재정의합니다.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned. It is null unless a caller has set it, which
            // makes lookups follow the calling thread's CurrentUICulture.
            get {
                return _resourceCulture;
            }
            // Takes effect on the very next lookup, because no strings are cached here and each
            // property asks the manager again. Assigning null restores the thread's UI culture for
            // lookups and the current culture for formatting.
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every string property follows this pattern: one GetString call with a literal key and
        /// the override culture. If the key is absent from the resources found, the result is null
        /// rather than an exception.
        /// </summary>
        public static string BurnSupport_AcousticAlertOption {
            get {
                // The literal key is what is searched, not the property name. Renaming the
                // property without changing this string, or the reverse, breaks the link to the
                // resource entry.
                return ResourceManager.GetString("BurnSupport_AcousticAlertOption", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads, like every property, go through the manager each time. Changing Culture between
        /// two reads can therefore return different text for the same key.
        /// </summary>
        public static string BurnSupport_AudioCDLookupCaption {
            get {
                return ResourceManager.GetString("BurnSupport_AudioCDLookupCaption", _resourceCulture);
            }
        }
        
        public static string BurnSupport_AudioCDLookupEnableCheckLabel {
            get {
                return ResourceManager.GetString("BurnSupport_AudioCDLookupEnableCheckLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_AudioCDLookupProxyEnableAddressLabel {
            get {
                return ResourceManager.GetString("BurnSupport_AudioCDLookupProxyEnableAddressLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_AudioCDLookupProxyEnableCheckLabel {
            get {
                return ResourceManager.GetString("BurnSupport_AudioCDLookupProxyEnableCheckLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_AudioCDLookupProxyEnablePortLabel {
            get {
                return ResourceManager.GetString("BurnSupport_AudioCDLookupProxyEnablePortLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_AutorunOption {
            get {
                return ResourceManager.GetString("BurnSupport_AutorunOption", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two that follow it, for CD and DVD, are three separate entries. Each
        /// one is translated and looked up on its own.
        /// </summary>
        public static string BurnSupport_BDLabel {
            get {
                return ResourceManager.GetString("BurnSupport_BDLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_BurnBtn {
            get {
                return ResourceManager.GetString("BurnSupport_BurnBtn", _resourceCulture);
            }
        }
        
        /// <summary>
        /// When Culture is null, GetString picks the thread's CurrentUICulture and falls back
        /// through parent cultures to the neutral resources if no closer match exists.
        /// </summary>
        public static string BurnSupport_CancelBtn {
            get {
                return ResourceManager.GetString("BurnSupport_CancelBtn", _resourceCulture);
            }
        }
        
        public static string BurnSupport_CDLabel {
            get {
                return ResourceManager.GetString("BurnSupport_CDLabel", _resourceCulture);
            }
        }
        
        /// <summary>
        /// The raw template returned here is also what BurnSupport_DiscCountLabelFormat fills in.
        /// Callers that need the filled text should use that method rather than this property.
        /// </summary>
        public static string BurnSupport_DiscCountLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscCountLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DiscSizeLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscSizeLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DiscsLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscsLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DiscSpaceLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscSpaceLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DiscsRequiredLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscsRequiredLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DiscTypeLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DiscTypeLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DriveLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DriveLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_DVDLabel {
            get {
                return ResourceManager.GetString("BurnSupport_DVDLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_EraseDlgTitle {
            get {
                return ResourceManager.GetString("BurnSupport_EraseDlgTitle", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This raw template is consumed by BurnSupport_EraseProgressFormat, which supplies its
        /// single argument.
        /// </summary>
        public static string BurnSupport_EraseProgress {
            get {
                return ResourceManager.GetString("BurnSupport_EraseProgress", _resourceCulture);
            }
        }
        
        public static string BurnSupport_EstimateLabel {
            get {
                return ResourceManager.GetString("BurnSupport_EstimateLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_FileListDlgTitle {
            get {
                return ResourceManager.GetString("BurnSupport_FileListDlgTitle", _resourceCulture);
            }
        }
        
        public static string BurnSupport_FileReplaceDlgTitle {
            get {
                return ResourceManager.GetString("BurnSupport_FileReplaceDlgTitle", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This template is used by BurnSupport_FmtCapFreeFormat, and the one below it by
        /// BurnSupport_FmtCapOverFormat. Both take two arguments.
        /// </summary>
        public static string BurnSupport_FmtCapFree {
            get {
                return ResourceManager.GetString("BurnSupport_FmtCapFree", _resourceCulture);
            }
        }
        
        public static string BurnSupport_FmtCapOver {
            get {
                return ResourceManager.GetString("BurnSupport_FmtCapOver", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of genre-name properties that all use the identical lookup pattern. Adding
        /// a genre means adding both a resource entry and a property whose literal key matches it.
        /// </summary>
        public static string BurnSupport_Genre_AvantGarde {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_AvantGarde", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Blues {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Blues", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Children {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Children", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Classical {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Classical", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Comedy {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Comedy", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Country {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Country", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Easy {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Easy", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Electronica {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Electronica", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Folk {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Folk", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Holiday {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Holiday", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_International {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_International", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Jazz {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Jazz", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Latin {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Latin", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_NewAge {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_NewAge", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Pop {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Pop", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_RAndB {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_RAndB", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Rap {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Rap", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Reggae {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Reggae", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Religious {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Religious", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Stage {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Stage", _resourceCulture);
            }
        }
        
        public static string BurnSupport_Genre_Vocal {
            get {
                return ResourceManager.GetString("BurnSupport_Genre_Vocal", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from the genre names above and is fetched independently of them.
        /// </summary>
        public static string BurnSupport_GenreLabel {
            get {
                return ResourceManager.GetString("BurnSupport_GenreLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_InvalidDisc {
            get {
                return ResourceManager.GetString("BurnSupport_InvalidDisc", _resourceCulture);
            }
        }
        
        public static string BurnSupport_MaxSpeed {
            get {
                return ResourceManager.GetString("BurnSupport_MaxSpeed", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This template is the only one here whose Format method passes three arguments. Its entry
        /// in every culture must stay consistent with that count.
        /// </summary>
        public static string BurnSupport_MMC4_NeedPlusDisc {
            get {
                return ResourceManager.GetString("BurnSupport_MMC4_NeedPlusDisc", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This key shares its prefix with the two entries below it, but each of the three is a
        /// separate, independent lookup.
        /// </summary>
        public static string BurnSupport_MultipleDiscMatch {
            get {
                return ResourceManager.GetString("BurnSupport_MultipleDiscMatch", _resourceCulture);
            }
        }
        
        public static string BurnSupport_MultipleDiscMatch_AcceptBtn {
            get {
                return ResourceManager.GetString("BurnSupport_MultipleDiscMatch_AcceptBtn", _resourceCulture);
            }
        }
        
        public static string BurnSupport_MultipleDiscMatch_Desc {
            get {
                return ResourceManager.GetString("BurnSupport_MultipleDiscMatch_Desc", _resourceCulture);
            }
        }
        
        public static string BurnSupport_OptionAdvancedTitle {
            get {
                return ResourceManager.GetString("BurnSupport_OptionAdvancedTitle", _resourceCulture);
            }
        }
        
        public static string BurnSupport_OptionCDLookupTitle {
            get {
                return ResourceManager.GetString("BurnSupport_OptionCDLookupTitle", _resourceCulture);
            }
        }
        
        public static string BurnSupport_OverburnOption {
            get {
                return ResourceManager.GetString("BurnSupport_OverburnOption", _resourceCulture);
            }
        }
        
        public static string BurnSupport_OverLabel {
            get {
                return ResourceManager.GetString("BurnSupport_OverLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_PluginDisplayName {
            get {
                return ResourceManager.GetString("BurnSupport_PluginDisplayName", _resourceCulture);
            }
        }
        
        public static string BurnSupport_ProjectSizeLabel {
            get {
                return ResourceManager.GetString("BurnSupport_ProjectSizeLabel", _resourceCulture);
            }
        }
        
        public static string BurnSupport_RecMemCacheOption {
            get {
                return ResourceManager.GetString("BurnSupport_RecMemCacheOption", _resourceCulture);
            }
        }
        
        public static string BurnSupport_SelectDriveSpeed {
            get {
                return ResourceManager.GetString("BurnSupport_SelectDriveSpeed", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This raw template is consumed by BurnSupport_SpeedMultiplierFormat with one argument.
        /// </summary>
        public static string BurnSupport_SpeedMultiplier {
            get {
                return ResourceManager.GetString("BurnSupport_SpeedMultiplier", _resourceCulture);
            }
        }
        
        /// <summary>
        /// This key shares its prefix with the three entries below it, and each one is fetched on
        /// its own.
        /// </summary>
        public static string BurnSupport_SubmitDisc {
            get {
                return ResourceManager.GetString("BurnSupport_SubmitDisc", _resourceCulture);
            }
        }
        
        public static string BurnSupport_SubmitDisc_Desc {
            get {
                return ResourceManager.GetString("BurnSupport_SubmitDisc_Desc", _resourceCulture);
            }
        }
        
        public static string BurnSupport_SubmitDisc_NoMatchedDiscFound_Question {
            get {
                return ResourceManager.GetString("BurnSupport_SubmitDisc_NoMatchedDiscFound_Question", _resourceCulture);
            }
        }
        
        public static string BurnSupport_SubmitDisc_SubmitBtn {
            get {
                return ResourceManager.GetString("BurnSupport_SubmitDisc_SubmitBtn", _resourceCulture);
            }
        }

        /// <summary>
        /// The template is read again through the property on every call, so it follows the current
        /// Culture. If the template were "{0} / {1}", arguments 3 and 8 would give "3 / 8".
        /// </summary>
        public static string BurnSupport_DiscCountLabelFormat(object arg0, object arg1) {
            // The same override culture controls how numeric or date arguments are rendered. When
            // the override is null, string.Format uses the thread's CurrentCulture, which can
            // differ from the UI culture used to pick the template. If the template refers to an
            // index above 1, string.Format throws FormatException. If the lookup returned null, it
            // throws ArgumentNullException.
            return string.Format(_resourceCulture, Resources.BurnSupport_DiscCountLabel, arg0, arg1);
        }
        
        /// <summary>
        /// Only {0} can be filled, so a translated template that uses {1} makes this call throw
        /// FormatException.
        /// </summary>
        public static string BurnSupport_EraseProgressFormat(object arg0) {
            // For a numeric argument, the override culture decides the separators. For example,
            // 12.5 renders as "12,5" under a culture that uses a comma as its decimal mark.
            return string.Format(_resourceCulture, Resources.BurnSupport_EraseProgress, arg0);
        }
        
        /// <summary>
        /// The arguments are substituted in order into {0} and {1} of the free-capacity template.
        /// Extra arguments are ignored, while missing indexes throw FormatException.
        /// </summary>
        public static string BurnSupport_FmtCapFreeFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.BurnSupport_FmtCapFree, arg0, arg1);
        }
        
        /// <summary>
        /// This method works like the free-capacity one but uses the over-capacity template. Both
        /// must keep placeholders 0 and 1 in every culture.
        /// </summary>
        public static string BurnSupport_FmtCapOverFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, Resources.BurnSupport_FmtCapOver, arg0, arg1);
        }
        
        /// <summary>
        /// Three arguments fill {0}, {1} and {2}. A template that uses fewer of them still formats,
        /// because unreferenced arguments are simply ignored.
        /// </summary>
        public static string BurnSupport_MMC4_NeedPlusDiscFormat(object arg0, object arg1, object arg2) {
            return string.Format(_resourceCulture, Resources.BurnSupport_MMC4_NeedPlusDisc, arg0, arg1, arg2);
        }
        
        /// <summary>
        /// The single argument fills {0}. If the template were "{0}x", an argument of 16 would
        /// produce "16x".
        /// </summary>
        public static string BurnSupport_SpeedMultiplierFormat(object arg0) {
            return string.Format(_resourceCulture, Resources.BurnSupport_SpeedMultiplier, arg0);
        }
    }
}
