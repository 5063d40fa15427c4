/*
 * Budget kind codes for invoicing or fees, kept as text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoPresupuesto : TipoBaseString<TipoPresupuesto>
    {
        public const string Facturacion = "0048";
        public const string Honorarios = "0049";
    }
}
