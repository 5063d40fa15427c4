/*
 * Codes for whether a rappel is a percentage or an amount subtracted from base fees.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoRappel : TipoBaseString<TipoRappel>
    {
        public const string Porcentaje = "0485";
        public const string ImporteARestarAHonorariosBase = "0486";
    }
}
