/*
 * Two listing titles, one for facturas and one for rappels, held as constants on a base typed by
 * this class.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoFacturasPopular : TipoBaseString<TipoListadoFacturasPopular>
    {
        /// <para>Listado de Facturas</para>
        public const string ListadoFacturas = "Listado Facturas";

        /// <para>Listado de Rappels</para>
        public const string ListadoRappels = "Listado Rappels";
    }
}
