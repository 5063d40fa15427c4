/*
 * Codes for the invoice tax kind (IVA, IGIC or IPSI) as four-digit strings.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoImpuestoFactura : TipoBaseString<TipoImpuestoFactura>
    {
        public const string IVA = "0666";
        public const string IGIC = "0667";
        public const string IPSI = "1030";
    }
}
