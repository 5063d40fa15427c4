namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class altaOperacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CommEntityWS/methods", Order=0)]
        public ComEntidadAltaOperacionContainerRequestType ComEntidadAltaOperacionRequest;
        
        public altaOperacionRequest() {
        }
        
        public altaOperacionRequest(ComEntidadAltaOperacionContainerRequestType ComEntidadAltaOperacionRequest)
        {
            this.ComEntidadAltaOperacionRequest = ComEntidadAltaOperacionRequest;
        }
    }
}
