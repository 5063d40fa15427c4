/*
 * Credit-note concept codes held as three-character strings.
 */
namespace Shared.Tipos.Contabilidad.DormeLor
{
    public static class ConceptosAbonoDormeLor
    {
        /// <summary>
        /// The leading zeros are part of each value, so "024" and "24" are different keys. Parsing
        /// a code to a number drops them, and the numbers do not follow the order in which the
        /// codes are declared.
        /// </summary>
        public const string NotaSimple ="024";
        public const string FacturaDeNotaria ="045";
        public const string LiquidacionDeHacienda ="046";
        public const string LiquidacionPlusvalia ="047";
        public const string LiquidacionCatastro ="048";
        public const string FacturaRegistroDeLaPropiedad ="049";
        public const string LiquidacionDeHaciendaPresentacionTelematica="250";
        public const string ImpuestoExtranjeros="354";
        public const string ImpuestoHerencia ="355";
        public const string ImpuestoDonaciones ="356";
        public const string FacturaLeasin="404";
        public const string ComisionPreparacionDocCancelacion="405";
        
    }
}
