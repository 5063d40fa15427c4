namespace Shared.BusinessLogic.Soa.EntidadFinanciera
{
    /// <summary>
    /// Request of the ANCERT "notificarVencimiento" operation (IServiceAncert.NotificaVencimiento),
    /// beside the other ANCERT messages of WSGetErrorSService.cs. No code reads its members.
    /// </summary>
    public class notificarVencimiento {

        public notificarVencimiento() {
        }
    }
}
