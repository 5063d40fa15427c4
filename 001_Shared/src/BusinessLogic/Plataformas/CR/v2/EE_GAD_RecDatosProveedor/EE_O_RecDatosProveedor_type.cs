namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_RecDatosProveedor {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/")]
    [System.Xml.Serialization.XmlRootAttribute("EE_O_RecDatosProveedor", Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/", IsNullable=false)]
    public class EE_O_RecDatosProveedor_type {
        
        private short codigoRetornoField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.Error_type erroresField;
        
        public short codigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.Error_type Errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }
    }
}
