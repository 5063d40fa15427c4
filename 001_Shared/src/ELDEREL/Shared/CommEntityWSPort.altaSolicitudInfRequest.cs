namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    
    public class altaSolicitudInfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CommEntityWS/methods", Order=0)]
        public ComEntidadAltaSolicitudInfContainerRequestType ComEntidadAltaSolicitudInfRequest;
        
        public altaSolicitudInfRequest() {
        }
        
        public altaSolicitudInfRequest(ComEntidadAltaSolicitudInfContainerRequestType ComEntidadAltaSolicitudInfRequest)
        {
            this.ComEntidadAltaSolicitudInfRequest = ComEntidadAltaSolicitudInfRequest;
        }
    }
}
