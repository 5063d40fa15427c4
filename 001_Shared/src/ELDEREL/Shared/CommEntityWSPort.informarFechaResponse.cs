namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    
    public class informarFechaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CommEntityWS/methods", Order=0)]
        public ComEntidadInformarFechaContainerResponseType ComEntidadInformarFechaResponse;
        
        public informarFechaResponse() {
        }
        
        public informarFechaResponse(ComEntidadInformarFechaContainerResponseType ComEntidadInformarFechaResponse)
        {
            this.ComEntidadInformarFechaResponse = ComEntidadInformarFechaResponse;
        }
    }
}
