/*
 * Request states 0 to 5, with ErrorInterno at 99; Incidentada is the zero default.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoPeticion
    {
        Incidentada = 0,
        PendienteDeSolicitar = 1,
        PendienteDeRecibir = 2,
        Recibida = 3,
        Facturada = 4,
        PendienteDeUsuario = 5,
        ErrorInterno = 99
    }
}
