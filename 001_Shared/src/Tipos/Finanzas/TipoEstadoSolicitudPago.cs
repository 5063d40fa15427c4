/*
 * Payment-request states numbered 0 to 10 by position, with ErrorInterno set apart at 99.
 */
namespace Shared.Tipos.Finanzas
{
    public enum TipoEstadoSolicitudPago { Incidentado, Solicitado, SinProvision, Validado, ValidadoAdelanto, Autorizado, PendienteTrasFondo
    , Pagado, Anulado, PendienteAutorizar, PendienteEmision, ErrorInterno = 99}
}
