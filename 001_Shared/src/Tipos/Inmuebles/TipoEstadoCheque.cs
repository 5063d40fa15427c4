/*
 * Cheque lifecycle states numbered 0 to 7 in declaration order.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoEstadoCheque { PendienteAprobacion, Solicitado, PendienteEnvio, Enviado, Custodia, Emitida, Anulado, CustodiaFaltaSCTalon }
}
