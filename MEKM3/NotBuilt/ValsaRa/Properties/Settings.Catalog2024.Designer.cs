namespace ValsaRa.Properties {
    /// <summary>
    ///   Eine stark typisierte Einstellungsklasse.
    ///   Mit Hilfe dieser Klasse können Sie auf die einzelnen in den Einstellungsdateien
    ///   gespeicherten Ereignisse zugreifen, diese abrufen und bearbeiten.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\SQL2017;Initial Catalog=valsaRa2024;Integrated Security=True;encrypt=false;")]
        public string valsaRaConnectionString {
            get {
                return ((string)(this["valsaRaConnectionString"]));
            }
        }
    }
}
