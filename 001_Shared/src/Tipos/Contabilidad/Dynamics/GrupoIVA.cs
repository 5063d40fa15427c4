/*
 * VAT group codes for national, EU, foreign, Canary Islands, Ceuta and Melilla. The codes vary in
 * length.
 */
namespace Shared.Tipos.Contabilidad.Dynamics
{
    public class GrupoIVA : TipoBaseString<GrupoIVA>
    {
        public const string Nacional = "NAC";
        public const string UnionEuropea = "UE";
        public const string Extranjero = "EXTR";
        public const string Canarias = "CANARIAS";
        public const string Ceuta = "CEUTA";
        public const string Melilla = "MELILLA";
    }
}
