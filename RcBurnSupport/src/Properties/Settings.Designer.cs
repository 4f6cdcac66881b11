namespace RcBurnSupport.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisableAutorun {
            get {
                return ((bool)(this["DisableAutorun"]));
            }
            set {
                this["DisableAutorun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableAcousticAlert {
            get {
                return ((bool)(this["EnableAcousticAlert"]));
            }
            set {
                this["EnableAcousticAlert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OverBurn {
            get {
                return ((bool)(this["OverBurn"]));
            }
            set {
                this["OverBurn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OverBurnSectors {
            get {
                return ((int)(this["OverBurnSectors"]));
            }
            set {
                this["OverBurnSectors"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4800")]
        public int RecordMemCache {
            get {
                return ((int)(this["RecordMemCache"]));
            }
            set {
                this["RecordMemCache"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AudioCDLookupEnable {
            get {
                return ((bool)(this["AudioCDLookupEnable"]));
            }
            set {
                this["AudioCDLookupEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AudioCDLookupProxyEnable {
            get {
                return ((bool)(this["AudioCDLookupProxyEnable"]));
            }
            set {
                this["AudioCDLookupProxyEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AudioCDLookupProxyServer {
            get {
                return ((string)(this["AudioCDLookupProxyServer"]));
            }
            set {
                this["AudioCDLookupProxyServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public int AudioCDLookupProxyPort {
            get {
                return ((int)(this["AudioCDLookupProxyPort"]));
            }
            set {
                this["AudioCDLookupProxyPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Xml)]
        [global::System.Configuration.DefaultSettingValueAttribute("<RecordSpeedSettings xmlns=\"Valletra.RCPlugin.RcBurnSupport\"><DriveSpeeds /></RecordSpeedSettings>")]
        public global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings RecordSpeedCD {
            get {
                return ((global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings)(this["RecordSpeedCD"]));
            }
            set {
                this["RecordSpeedCD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Xml)]
        [global::System.Configuration.DefaultSettingValueAttribute("<RecordSpeedSettings xmlns=\"Valletra.RCPlugin.RcBurnSupport\"><DriveSpeeds /></RecordSpeedSettings>")]
        public global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings RecordSpeedDVD {
            get {
                return ((global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings)(this["RecordSpeedDVD"]));
            }
            set {
                this["RecordSpeedDVD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Xml)]
        [global::System.Configuration.DefaultSettingValueAttribute("<RecordSpeedSettings xmlns=\"Valletra.RCPlugin.RcBurnSupport\"><DriveSpeeds /></RecordSpeedSettings>")]
        public global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings RecordSpeedBD {
            get {
                return ((global::Valletra.RCPlugin.RcBurnSupport.RecordSpeedSettings)(this["RecordSpeedBD"]));
            }
            set {
                this["RecordSpeedBD"] = value;
            }
        }
    }
}
