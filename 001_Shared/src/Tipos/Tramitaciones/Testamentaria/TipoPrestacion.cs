/*
 * Benefit payment forms backed by long; Capital is 0, so it is the default.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoPrestacion : long
    {
        Capital = 0L,
        RentaVitalicia = 1L,
        RentaTemporal = 2L
    }
}
