// Stands in for the CommEntityWS server (contract CommEntityWSPort, SOAP with XmlSerializer
// format). Each operation answers from its request: the response header carries back the
// request's operation id, the reply message type of the operation, and WS_OK, or WS_NOK with
// incident TI_999 when the request has no header or no operation id.
using System.ServiceModel;
using ELDEREL.Shared;

namespace Stubs.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CommEntityWSService : CommEntityWSPort
    {
        private static T Answer<T>(string idOperacion, MessageType reply) where T : ComEntidadContainerResponseType, new()
        {
            var cabecera = new HeaderResponseType { IdOperacion = idOperacion, TipoMensaje = reply };
            if (string.IsNullOrEmpty(idOperacion))
            {
                cabecera.CodigoRetorno = ReturnCodeType.WS_NOK;
                cabecera.TipoIncidencia = TipoIncidenciaType.TI_999;
                cabecera.TipoIncidenciaSpecified = true;
                cabecera.DescripcionIncidencia = "Cabecera sin IdOperacion";
            }
            else
            {
                cabecera.CodigoRetorno = ReturnCodeType.WS_OK;
            }
            return new T { Cabecera = cabecera };
        }

        public altaOperacionResponse altaOperacion(altaOperacionRequest request)
        {
            return new altaOperacionResponse(Answer<ComEntidadAltaOperacionContainerResponseType>(
                request.ComEntidadAltaOperacionRequest?.Cabecera?.IdOperacion, MessageType.AcuseRecibo));
        }

        public altaModifOperacionResponse altaModifOperacion(altaModifOperacionRequest request)
        {
            return new altaModifOperacionResponse(Answer<ComEntidadAltaModifOperacionContainerResponseType>(
                request.ComEntidadAltaModifOperacionRequest?.Cabecera?.IdOperacion, MessageType.AcuseRecibo));
        }

        public altaSolicitudInfResponse altaSolicitudInf(altaSolicitudInfRequest request)
        {
            return new altaSolicitudInfResponse(Answer<ComEntidadAltaSolicitudInfContainerResponseType>(
                request.ComEntidadAltaSolicitudInfRequest?.Cabecera?.IdOperacion, MessageType.AcuseRecibo));
        }

        public anularSolicitudResponse anularSolicitud(anularSolicitudRequest request)
        {
            return new anularSolicitudResponse(Answer<ComEntidadAnularSolicitudContainerResponseType>(
                request.ComEntidadAnularSolicitudRequest?.Cabecera?.IdOperacion, MessageType.AcuseRecibo));
        }

        public recepcionDocumentosResponse recepcionDocumentos(recepcionDocumentosRequest request)
        {
            return new recepcionDocumentosResponse(Answer<ComEntidadRecepcionDocumentosContainerResponseType>(
                request.ComEntidadRecepcionDocumentosRequest?.Cabecera?.IdOperacion, MessageType.ResRecepcionInformes));
        }

        public informarFechaResponse informarFecha(informarFechaRequest request)
        {
            return new informarFechaResponse(Answer<ComEntidadInformarFechaContainerResponseType>(
                request.ComEntidadInformarFechaRequest?.Cabecera?.IdOperacion, MessageType.AcuseRecibo));
        }

        public consultaEstadoOpAvResponse consultaEstadoOpAv(consultaEstadoOpAvRequest request)
        {
            return new consultaEstadoOpAvResponse(Answer<ComEntidadConsultaEstadoOpAvContainerResponseType>(
                request.ComEntidadConsultaEstadoOpAvRequest?.Cabecera?.IdOperacion, MessageType.ResConsultaOperacionAv));
        }

        public consultaEstadoOpResponse consultaEstadoOp(consultaEstadoOpRequest request)
        {
            return new consultaEstadoOpResponse(Answer<ComEntidadConsultaEstadoOpContainerResponseType>(
                request.ComEntidadConsultaEstadoOpRequest?.Cabecera?.IdOperacion, MessageType.ResConsultaOperacion));
        }
    }
}
