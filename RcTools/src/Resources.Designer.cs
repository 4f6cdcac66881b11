namespace Valletra.RCPlugin.RcTools.Properties {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    public sealed class Resources {
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        private Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valletra.RCPlugin.RcTools.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string StrDiscInfoTaskDesc {
            get {
                return ResourceManager.GetString("StrDiscInfoTaskDesc", _resourceCulture);
            }
        }
        
        public static string StrDiscInfoTaskMenuTitle {
            get {
                return ResourceManager.GetString("StrDiscInfoTaskMenuTitle", _resourceCulture);
            }
        }
        
        public static string StrDiscInfoTaskTitle {
            get {
                return ResourceManager.GetString("StrDiscInfoTaskTitle", _resourceCulture);
            }
        }
        
        public static string StrDiscMBNSectors {
            get {
                return ResourceManager.GetString("StrDiscMBNSectors", _resourceCulture);
            }
        }
        
        public static string StrDiscSessionsTracks {
            get {
                return ResourceManager.GetString("StrDiscSessionsTracks", _resourceCulture);
            }
        }
        
        public static string StrDiscType {
            get {
                return ResourceManager.GetString("StrDiscType", _resourceCulture);
            }
        }
        
        public static string StrEjectMenuTaskTitle {
            get {
                return ResourceManager.GetString("StrEjectMenuTaskTitle", _resourceCulture);
            }
        }
        
        public static string StrEraseStep1 {
            get {
                return ResourceManager.GetString("StrEraseStep1", _resourceCulture);
            }
        }
        
        public static string StrEraseStep2 {
            get {
                return ResourceManager.GetString("StrEraseStep2", _resourceCulture);
            }
        }
        
        public static string StrEraseSuccess {
            get {
                return ResourceManager.GetString("StrEraseSuccess", _resourceCulture);
            }
        }
        
        public static string StrEraseTaskDesc {
            get {
                return ResourceManager.GetString("StrEraseTaskDesc", _resourceCulture);
            }
        }
        
        public static string StrEraseTaskMenuTitle {
            get {
                return ResourceManager.GetString("StrEraseTaskMenuTitle", _resourceCulture);
            }
        }
        
        public static string StrEraseTaskTitle {
            get {
                return ResourceManager.GetString("StrEraseTaskTitle", _resourceCulture);
            }
        }
        
        public static string StrErasingDisc {
            get {
                return ResourceManager.GetString("StrErasingDisc", _resourceCulture);
            }
        }
        
        public static string StrFinalizeNote {
            get {
                return ResourceManager.GetString("StrFinalizeNote", _resourceCulture);
            }
        }
        
        public static string StrFinalizeStep1 {
            get {
                return ResourceManager.GetString("StrFinalizeStep1", _resourceCulture);
            }
        }
        
        public static string StrFinalizeStep1b {
            get {
                return ResourceManager.GetString("StrFinalizeStep1b", _resourceCulture);
            }
        }
        
        public static string StrFinalizeSuccess {
            get {
                return ResourceManager.GetString("StrFinalizeSuccess", _resourceCulture);
            }
        }
        
        public static string StrFinalizeTaskDesc {
            get {
                return ResourceManager.GetString("StrFinalizeTaskDesc", _resourceCulture);
            }
        }
        
        public static string StrFinalizeTaskMenuTitle {
            get {
                return ResourceManager.GetString("StrFinalizeTaskMenuTitle", _resourceCulture);
            }
        }
        
        public static string StrFinalizeTaskTitle {
            get {
                return ResourceManager.GetString("StrFinalizeTaskTitle", _resourceCulture);
            }
        }
        
        public static string StrFinalizingDisc {
            get {
                return ResourceManager.GetString("StrFinalizingDisc", _resourceCulture);
            }
        }
        
        public static string StrFirmware {
            get {
                return ResourceManager.GetString("StrFirmware", _resourceCulture);
            }
        }
        
        public static string StrFreeSpace {
            get {
                return ResourceManager.GetString("StrFreeSpace", _resourceCulture);
            }
        }
        
        public static string StrFullErase {
            get {
                return ResourceManager.GetString("StrFullErase", _resourceCulture);
            }
        }
        
        public static string StrInsertedDisc {
            get {
                return ResourceManager.GetString("StrInsertedDisc", _resourceCulture);
            }
        }
        
        public static string StrLength {
            get {
                return ResourceManager.GetString("StrLength", _resourceCulture);
            }
        }
        
        public static string StrManufacturer {
            get {
                return ResourceManager.GetString("StrManufacturer", _resourceCulture);
            }
        }
        
        public static string StrNoDisc {
            get {
                return ResourceManager.GetString("StrNoDisc", _resourceCulture);
            }
        }
        
        public static string StrNoDriveDetected {
            get {
                return ResourceManager.GetString("StrNoDriveDetected", _resourceCulture);
            }
        }
        
        public static string StrNumberOfTracks {
            get {
                return ResourceManager.GetString("StrNumberOfTracks", _resourceCulture);
            }
        }
        
        public static string StrPleaseWait {
            get {
                return ResourceManager.GetString("StrPleaseWait", _resourceCulture);
            }
        }
        
        public static string StrPluginDisplayName {
            get {
                return ResourceManager.GetString("StrPluginDisplayName", _resourceCulture);
            }
        }
        
        public static string StrPreGap {
            get {
                return ResourceManager.GetString("StrPreGap", _resourceCulture);
            }
        }
        
        public static string StrQuickErase {
            get {
                return ResourceManager.GetString("StrQuickErase", _resourceCulture);
            }
        }
        
        public static string StrReadingDisc {
            get {
                return ResourceManager.GetString("StrReadingDisc", _resourceCulture);
            }
        }
        
        public static string StrReadingPreGap {
            get {
                return ResourceManager.GetString("StrReadingPreGap", _resourceCulture);
            }
        }
        
        public static string StrSelectedDrive {
            get {
                return ResourceManager.GetString("StrSelectedDrive", _resourceCulture);
            }
        }
        
        public static string StrSessionN {
            get {
                return ResourceManager.GetString("StrSessionN", _resourceCulture);
            }
        }
        
        public static string StrShowPreGaps {
            get {
                return ResourceManager.GetString("StrShowPreGaps", _resourceCulture);
            }
        }
        
        public static string StrStart {
            get {
                return ResourceManager.GetString("StrStart", _resourceCulture);
            }
        }
        
        public static string StrSupportedMedia {
            get {
                return ResourceManager.GetString("StrSupportedMedia", _resourceCulture);
            }
        }
        
        public static string StrTrackAudio {
            get {
                return ResourceManager.GetString("StrTrackAudio", _resourceCulture);
            }
        }
        
        public static string StrTrackData {
            get {
                return ResourceManager.GetString("StrTrackData", _resourceCulture);
            }
        }
        
        public static string StrTrackMode1 {
            get {
                return ResourceManager.GetString("StrTrackMode1", _resourceCulture);
            }
        }
        
        public static string StrTrackMode2 {
            get {
                return ResourceManager.GetString("StrTrackMode2", _resourceCulture);
            }
        }
        
        public static string StrTrackRepl {
            get {
                return ResourceManager.GetString("StrTrackRepl", _resourceCulture);
            }
        }
        
        public static string StrUsedSpace {
            get {
                return ResourceManager.GetString("StrUsedSpace", _resourceCulture);
            }
        }
        
        public static string StrDiscMBNSectorsFormat(object arg0, object arg1, object arg2) {
            return string.Format(Culture, StrDiscMBNSectors, arg0, arg1, arg2);
        }
        
        public static string StrSessionNFormat(object arg0) {
            return string.Format(Culture, StrSessionN, arg0);
        }
        
        public static string StrTrackReplFormat(object arg0) {
            return string.Format(Culture, StrTrackRepl, arg0);
        }
    }
}
