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
    
    public class ComEntidadAnularSolicitudContainerRequestType : ComEntidadContainerRequestType {
        
        private HeaderRequestType cabeceraField;
        
        private AnulacionType anulacionField;
        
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
        
        [XmlElement(Order=1)]
        public AnulacionType Anulacion
        {
            get
            {
                return this.anulacionField;
            }
            set
            {
                this.anulacionField = value;
            }
        }
    }
}
