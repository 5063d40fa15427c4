namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ConsultaSolicitudGestoriasNotarias {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=false)]
    public class EE_I_ConsultaSolicitud_type {
        
        private string codigoEntidadField;
        
        private string referenciaSolicitudField;
        
        private string idMensajeField;
        
        public string codigoEntidad {
            get {
                return this.codigoEntidadField;
            }
            set {
                this.codigoEntidadField = value;
            }
        }
        
        public string referenciaSolicitud {
            get {
                return this.referenciaSolicitudField;
            }
            set {
                this.referenciaSolicitudField = value;
            }
        }
        
        public string idMensaje {
            get {
                return this.idMensajeField;
            }
            set {
                this.idMensajeField = value;
            }
        }
    }
}
