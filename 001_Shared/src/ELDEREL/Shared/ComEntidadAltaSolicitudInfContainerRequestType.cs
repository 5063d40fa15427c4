using System;
using System.Xml.Serialization;
namespace ELDEREL.Shared {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code"), XmlType(Namespace = "http://CommEntityWS/types")]
    
    public class ComEntidadAltaSolicitudInfContainerRequestType : ComEntidadContainerRequestType {
        
        private HeaderRequestExpType cabeceraField;
        
        private ClienteType clienteField;
        
        private SolicitudType solicitudField;
        
        private FacturacionType facturacionField;
        
        private AnexoType[] anexosField;
        
        [XmlElement(Order=0)]
        public HeaderRequestExpType Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public ClienteType Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public SolicitudType Solicitud {
            get {
                return this.solicitudField;
            }
            set {
                this.solicitudField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public FacturacionType Facturacion {
            get {
                return this.facturacionField;
            }
            set {
                this.facturacionField = value;
            }
        }
        
        [XmlArrayAttribute(Order=4)]
        [XmlArrayItemAttribute("Anexo")]
        public AnexoType[] Anexos {
            get {
                return this.anexosField;
            }
            set {
                this.anexosField = value;
            }
        }
    }
}
