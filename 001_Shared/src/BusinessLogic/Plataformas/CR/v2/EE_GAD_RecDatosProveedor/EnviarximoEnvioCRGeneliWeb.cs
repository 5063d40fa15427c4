namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_RecDatosProveedor {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/")]
    [System.Xml.Serialization.XmlRootAttribute("EE_I_RecDatosProveedor", Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/", IsNullable=false)]
    public class EE_I_RecDatosProveedor_type {
        
        private string codigoEntidadField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_sol tipoSolicitudField;
        
        private string refSolicitudField;
        
        private System.DateTime fechaHoraMensajeField;
        
        private bool fechaHoraMensajeFieldSpecified;
        
        private decimal acuerdoField;
        
        private InfRec[] infRecField;
        
        public string codigoEntidad {
            get {
                return this.codigoEntidadField;
            }
            set {
                this.codigoEntidadField = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_sol tipoSolicitud {
            get {
                return this.tipoSolicitudField;
            }
            set {
                this.tipoSolicitudField = value;
            }
        }
        
        public string refSolicitud {
            get {
                return this.refSolicitudField;
            }
            set {
                this.refSolicitudField = value;
            }
        }
        
        public System.DateTime fechaHoraMensaje {
            get {
                return this.fechaHoraMensajeField;
            }
            set {
                this.fechaHoraMensajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaHoraMensajeSpecified {
            get {
                return this.fechaHoraMensajeFieldSpecified;
            }
            set {
                this.fechaHoraMensajeFieldSpecified = value;
            }
        }
        
        public decimal acuerdo {
            get {
                return this.acuerdoField;
            }
            set {
                this.acuerdoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InfRec")]
        public InfRec[] InfRec {
            get {
                return this.infRecField;
            }
            set {
                this.infRecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_RecDatosProveedor/", IsNullable=true)]
    public class InfRec {
        
        private string etiquetaField;
        
        private string valorField;
        
        public string etiqueta {
            get {
                return this.etiquetaField;
            }
            set {
                this.etiquetaField = value;
            }
        }
        
        public string valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
}
