/*
 * Codes for whether invoicing is tied to the signing date or the settlement date.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoFacturacion : TipoBaseString<TipoFacturacion>
    {
        public const string FechaFirma = "0432";
        public const string FechaLiquidacion = "0433";
    }
}
