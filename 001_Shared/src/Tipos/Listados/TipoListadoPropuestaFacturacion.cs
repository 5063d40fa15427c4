/*
 * Two listing titles for propuesta facturación. The values are written without an accent and in
 * the singular, for example "Listado Propuesta Facturacion", so matching must use that text.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoPropuestaFacturacion : TipoBaseString<TipoListadoPropuestaFacturacion>
    {
        /// <para>Listado Propuestas Facturación</para>
        public const string ListPropuestaFacturacion = "Listado Propuesta Facturacion";

        /// <para>Listado Propuestas Facturación Detallado</para>
        public const string ListPropuestaFacturacionDetallado = "Listado Propuesta Facturacion Detallado";
    }
}
