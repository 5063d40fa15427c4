using System.Runtime.Serialization;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    /// <summary>
    /// What IServiceCorpme.ProcesarMensaje is handed to process a CORPME message; answered with a
    /// RespuestaTramite. No code reads its members.
    /// </summary>
    [DataContract]
    public class DatosParaProcesarMensajeCorpme
    {
    }
}
