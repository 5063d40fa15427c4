using System;
using System.Diagnostics;
using System.Xml.Serialization;
namespace ELDEREL.Shared {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    
    public class ComEntidadAltaModifOperacionContainerRequestType : ComEntidadContainerRequestType {
        
        private HeaderRequestExpType cabeceraField;

        private OperacionAltaModifType operacionField;
        
        private ApoderadosType apoderadosField;
        
        private ActosAltaModifType actosField;
        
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
        public OperacionAltaModifType Operacion {
            get {
                return this.operacionField;
            }
            set {
                this.operacionField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public ApoderadosType Apoderados {
            get {
                return this.apoderadosField;
            }
            set {
                this.apoderadosField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public ActosAltaModifType Actos {
            get {
                return this.actosField;
            }
            set {
                this.actosField = value;
            }
        }
        
        [XmlArrayAttribute(IsNullable=true, Order=4)]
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
