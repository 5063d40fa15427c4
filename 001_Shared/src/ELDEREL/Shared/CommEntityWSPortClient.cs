namespace ELDEREL.Shared {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CommEntityWSPortClient : System.ServiceModel.ClientBase<CommEntityWSPort>, CommEntityWSPort {
        
        public CommEntityWSPortClient() {
        }
        
        public CommEntityWSPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommEntityWSPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommEntityWSPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommEntityWSPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altaOperacionResponse CommEntityWSPort.altaOperacion(altaOperacionRequest request)
        {
            return base.Channel.altaOperacion(request);
        }
        
        public ComEntidadAltaOperacionContainerResponseType altaOperacion(ComEntidadAltaOperacionContainerRequestType ComEntidadAltaOperacionRequest)
        {
            altaOperacionRequest inValue = new altaOperacionRequest();
            inValue.ComEntidadAltaOperacionRequest = ComEntidadAltaOperacionRequest;
            altaOperacionResponse retVal = ((CommEntityWSPort)(this)).altaOperacion(inValue);
            return retVal.ComEntidadAltaOperacionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altaModifOperacionResponse CommEntityWSPort.altaModifOperacion(altaModifOperacionRequest request)
        {
            return base.Channel.altaModifOperacion(request);
        }
        
        public ComEntidadAltaModifOperacionContainerResponseType altaModifOperacion(ComEntidadAltaModifOperacionContainerRequestType ComEntidadAltaModifOperacionRequest)
        {
            altaModifOperacionRequest inValue = new altaModifOperacionRequest();
            inValue.ComEntidadAltaModifOperacionRequest = ComEntidadAltaModifOperacionRequest;
            altaModifOperacionResponse retVal = ((CommEntityWSPort)(this)).altaModifOperacion(inValue);
            return retVal.ComEntidadAltaModifOperacionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altaSolicitudInfResponse CommEntityWSPort.altaSolicitudInf(altaSolicitudInfRequest request)
        {
            return base.Channel.altaSolicitudInf(request);
        }
        
        public ComEntidadAltaSolicitudInfContainerResponseType altaSolicitudInf(ComEntidadAltaSolicitudInfContainerRequestType ComEntidadAltaSolicitudInfRequest)
        {
            altaSolicitudInfRequest inValue = new altaSolicitudInfRequest();
            inValue.ComEntidadAltaSolicitudInfRequest = ComEntidadAltaSolicitudInfRequest;
            altaSolicitudInfResponse retVal = ((CommEntityWSPort)(this)).altaSolicitudInf(inValue);
            return retVal.ComEntidadAltaSolicitudInfResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        anularSolicitudResponse CommEntityWSPort.anularSolicitud(anularSolicitudRequest request)
        {
            return base.Channel.anularSolicitud(request);
        }
        
        public ComEntidadAnularSolicitudContainerResponseType anularSolicitud(ComEntidadAnularSolicitudContainerRequestType ComEntidadAnularSolicitudRequest)
        {
            anularSolicitudRequest inValue = new anularSolicitudRequest();
            inValue.ComEntidadAnularSolicitudRequest = ComEntidadAnularSolicitudRequest;
            anularSolicitudResponse retVal = ((CommEntityWSPort)(this)).anularSolicitud(inValue);
            return retVal.ComEntidadAnularSolicitudResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        recepcionDocumentosResponse CommEntityWSPort.recepcionDocumentos(recepcionDocumentosRequest request)
        {
            return base.Channel.recepcionDocumentos(request);
        }
        
        public ComEntidadRecepcionDocumentosContainerResponseType recepcionDocumentos(ComEntidadRecepcionDocumentosContainerRequestType ComEntidadRecepcionDocumentosRequest)
        {
            recepcionDocumentosRequest inValue = new recepcionDocumentosRequest();
            inValue.ComEntidadRecepcionDocumentosRequest = ComEntidadRecepcionDocumentosRequest;
            recepcionDocumentosResponse retVal = ((CommEntityWSPort)(this)).recepcionDocumentos(inValue);
            return retVal.ComEntidadRecepcionDocumentosResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        informarFechaResponse CommEntityWSPort.informarFecha(informarFechaRequest request)
        {
            return base.Channel.informarFecha(request);
        }
        
        public ComEntidadInformarFechaContainerResponseType informarFecha(ComEntidadInformarFechaContainerRequestType ComEntidadInformarFechaRequest)
        {
            informarFechaRequest inValue = new informarFechaRequest();
            inValue.ComEntidadInformarFechaRequest = ComEntidadInformarFechaRequest;
            informarFechaResponse retVal = ((CommEntityWSPort)(this)).informarFecha(inValue);
            return retVal.ComEntidadInformarFechaResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaEstadoOpAvResponse CommEntityWSPort.consultaEstadoOpAv(consultaEstadoOpAvRequest request)
        {
            return base.Channel.consultaEstadoOpAv(request);
        }
        
        public ComEntidadConsultaEstadoOpAvContainerResponseType consultaEstadoOpAv(ComEntidadConsultaEstadoOpAvContainerRequestType ComEntidadConsultaEstadoOpAvRequest)
        {
            consultaEstadoOpAvRequest inValue = new consultaEstadoOpAvRequest();
            inValue.ComEntidadConsultaEstadoOpAvRequest = ComEntidadConsultaEstadoOpAvRequest;
            consultaEstadoOpAvResponse retVal = ((CommEntityWSPort)(this)).consultaEstadoOpAv(inValue);
            return retVal.ComEntidadConsultaEstadoOpAvResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaEstadoOpResponse CommEntityWSPort.consultaEstadoOp(consultaEstadoOpRequest request)
        {
            return base.Channel.consultaEstadoOp(request);
        }
        
        public ComEntidadConsultaEstadoOpContainerResponseType consultaEstadoOp(ComEntidadConsultaEstadoOpContainerRequestType ComEntidadConsultaEstadoOpRequest)
        {
            consultaEstadoOpRequest inValue = new consultaEstadoOpRequest();
            inValue.ComEntidadConsultaEstadoOpRequest = ComEntidadConsultaEstadoOpRequest;
            consultaEstadoOpResponse retVal = ((CommEntityWSPort)(this)).consultaEstadoOp(inValue);
            return retVal.ComEntidadConsultaEstadoOpResponse;
        }
    }
}
