/*
 * Waiver states numbered 1 to 3; the zero default matches no member.
 */
namespace Shared.Tipos.RecuperacionPosesion
{
    public enum TipoCondonacion
    {
        Solicitado = 1,
        Aprobado = 2,
        Denegado = 3
    }
}
