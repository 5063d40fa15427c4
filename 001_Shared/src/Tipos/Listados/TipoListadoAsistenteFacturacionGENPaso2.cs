/*
 * Three listing codes, Facturables, FacturablesSeleccionadas and NoFacturables, for this step-two
 * catalogue. Each value is a readable title such as "No Facturables", and the base's generic
 * argument is this class itself.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoAsistenteFacturacionGENPaso2 : TipoBaseString<TipoListadoAsistenteFacturacionGENPaso2>
    {
        /// <para>Facturables</para>
        public const string Facturables = "Facturables";

        /// <para>Facturables seleccionadas</para>
        public const string FacturablesSeleccionadas = "Facturables seleccionadas";

        /// <para>No Facturables</para>
        public const string NoFacturables = "No Facturables";
    }
}
