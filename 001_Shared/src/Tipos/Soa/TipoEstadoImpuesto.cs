/*
 * Tax states 0 to 5 in sequence, with ErrorInterno set apart at 99.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoImpuesto
    {
        Incidentada = 0,
        PendienteDeSolicitar = 1,
        PendienteDeConfirmar = 2,
        PendienteDeRecibir = 3,
        Recibido = 4,
        PendienteCasacionEscritura = 5,
        ErrorInterno = 99
    }
}
