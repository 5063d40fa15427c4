/*
 * Report names for the plain and detailed invoice listings, as display text.
 */
namespace Shared.Tipos.GEN
{
    public class TipoListadoFactura : TipoBaseString<TipoListadoFactura>
    {
        public const string ListadoFactura = "Listado Factura";
        public const string ListadoFacturaDetallado = "Listado Factura Detallado";
    }
}
