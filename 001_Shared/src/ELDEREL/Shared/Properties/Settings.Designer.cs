namespace ELDEREL.Shared.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0" +
        ".0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0049")]
        public string Entidades_JALTAVEX
        {
            get
            {
                return ((string)(this["Entidades_JALTAVEX"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3005")]
        public string Entidades_ValsaNix
        {
            get
            {
                return ((string)(this["Entidades_ValsaNix"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("alertas@empresa.example")]
        public string mailAlertas
        {
            get
            {
                return ((string)(this["mailAlertas"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("facturacion@empresa.example")]
        public string mailFacturacion
        {
            get
            {
                return ((string)(this["mailFacturacion"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\\\fileserver.example\\files\\GEN\\SEPA\\Pago")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string RUTA_GEN_PAGOS_SEPA
        {
            get
            {
                return ((string)(this["RUTA_GEN_PAGOS_SEPA"]));
            }
        }
    }
}
