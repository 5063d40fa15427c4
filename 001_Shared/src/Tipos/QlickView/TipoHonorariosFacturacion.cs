/*
 * Fees or billing selector, numbered 1 and 2; zero matches neither.
 */
namespace Shared.Tipos.QlickView
{
    public enum TipoHonorariosFacturacion
    {
        Honorarios = 1,
        Facturacion = 2
    }
}
