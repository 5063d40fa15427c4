/*
 * Rental stages numbered 1 and 2; the zero default matches neither.
 */
namespace Shared.Tipos.RecuperacionPosesion
{
    public enum TipoAlquiler
    {
        Solicitado = 1,
        Firmado = 2
    }
}
