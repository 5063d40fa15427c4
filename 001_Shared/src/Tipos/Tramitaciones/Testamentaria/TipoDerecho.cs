/*
 * Ownership rights backed by long; PlenaPropiedad is 0, so it is the default.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoDerecho : long
    {
        PlenaPropiedad = 0L,
        Usufructo = 1L,
        NudaPropiedad = 2L
    }
}
