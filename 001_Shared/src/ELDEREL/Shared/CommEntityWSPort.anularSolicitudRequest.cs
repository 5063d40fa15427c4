namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    
    public class anularSolicitudRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CommEntityWS/methods", Order=0)]
        public ComEntidadAnularSolicitudContainerRequestType ComEntidadAnularSolicitudRequest;
        
        public anularSolicitudRequest() {
        }
        
        public anularSolicitudRequest(ComEntidadAnularSolicitudContainerRequestType ComEntidadAnularSolicitudRequest)
        {
            this.ComEntidadAnularSolicitudRequest = ComEntidadAnularSolicitudRequest;
        }
    }
}
