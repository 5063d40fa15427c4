/*
 * Alteration request states 0 to 4, plus ErrorInterno at 99.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoPeticionAlteracion
    {
        Incidentada = 0,
        PendienteDeSolicitar = 1,
        PendienteDeRecibir = 2,
        Recibida = 3,
        Facturada = 4,
        ErrorInterno = 99
    }
}
