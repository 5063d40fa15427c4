using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace ELDEREL.Shared {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code"), XmlType(Namespace = "http://CommEntityWS/types")]
    
    public class ComEntidadInformarFechaContainerRequestType : ComEntidadContainerRequestType {
        
        private HeaderRequestType cabeceraField;
        
        private InformacionFechaType informacionFechaField;
        
        [XmlElement(Order=0)]
        public HeaderRequestType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public InformacionFechaType InformacionFecha {
            get {
                return this.informacionFechaField;
            }
            set {
                this.informacionFechaField = value;
            }
        }
    }
}
