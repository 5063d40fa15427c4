/*
 * Cheque cancellation reasons are coded 1 and 2, so 0 has no member.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoMotivoAnulacionCheque { FotoTalonRoto=1, CriterioAntiguedadMayor15Dias=2}
}
