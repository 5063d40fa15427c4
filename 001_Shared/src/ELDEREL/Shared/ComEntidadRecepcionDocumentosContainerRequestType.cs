using System;
using System.Xml.Serialization;
namespace ELDEREL.Shared {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
    
    public class ComEntidadRecepcionDocumentosContainerRequestType : ComEntidadContainerRequestType {
        
        private HeaderRequestType cabeceraField;
        
        [XmlElement(Order=0)]
        public HeaderRequestType Cabecera
        {
            get
            {
                return this.cabeceraField;
            }
            set
            {
                this.cabeceraField = value;
            }
        }
    }
}
