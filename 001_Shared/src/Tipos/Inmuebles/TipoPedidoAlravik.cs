/*
 * Two order type codes stored as upper-case text. The Reclamacion value keeps its accent, so
 * comparisons must use that exact text.
 */
namespace Shared.Tipos.Inmuebles
{
    public class TipoPedidoAlravik : TipoBaseString<TipoPedidoAlravik>
    {
        /// <para>BAJA</para>
        public const string Baja = "BAJA";

        /// <para>RECLAMACIÓN</para>
        public const string Reclamacion = "RECLAMACIÓN";
    }
}
