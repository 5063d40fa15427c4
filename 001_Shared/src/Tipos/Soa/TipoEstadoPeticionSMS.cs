/*
 * SMS request states 0 to 3, plus ErrorInterno at 99.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoPeticionSMS
    {
        Incidentado = 0,
        PendienteDeComunicar = 1,
        Enviado = 2,
        Recibido = 3,
        ErrorInterno = 99
    }
}
