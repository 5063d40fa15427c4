namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    
    public class recepcionDocumentosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CommEntityWS/methods", Order=0)]
        public ComEntidadRecepcionDocumentosContainerRequestType ComEntidadRecepcionDocumentosRequest;
        
        public recepcionDocumentosRequest() {
        }
        
        public recepcionDocumentosRequest(ComEntidadRecepcionDocumentosContainerRequestType ComEntidadRecepcionDocumentosRequest)
        {
            this.ComEntidadRecepcionDocumentosRequest = ComEntidadRecepcionDocumentosRequest;
        }
    }
}
