/*
 * Four listing titles for Inmuebles, stored as their readable text. The casing is mixed, as in
 * "Listado excel exportación".
 */
namespace Shared.Tipos.Listados
{
    /// <summary>
    /// TipoListadoInmueblesPosesion also uses the value "Listado Inmuebles", so the text alone does
    /// not tell the two catalogues apart.
    /// </summary>
    public class TipoListadoInmuebles : TipoBaseString<TipoListadoInmuebles>
    {
        /// <para>Listado Excel Exportación</para>
        public const string ListExcelExportacion = "Listado excel exportación";

        /// <para>Listado Inmuebles</para>
        public const string ListInmuebles = "Listado Inmuebles";

        /// <para>Listado Inmuebles - Pedidos</para>
        public const string ListInmueblesPedidos = "Listado Inmuebles - Pedidos";

        /// <para>Listado Inmuebles MisaVio Inmobiliaria</para>
        public const string ListInmueblesMisaVioInmobiliaria = "Listado Inmuebles MisaVio Inmobiliaria";
    }
}
