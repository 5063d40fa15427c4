/*
 * String codes 1092 to 1101, one per member in declaration order. Together with TipoClaseBienA9
 * (1071 and 1072) and TipoTipoBienA9 (1073 to 1091) they fill the run 1071 to 1101 without
 * overlap, so each code belongs to exactly one of the three classes.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoFinalidadHipotecaA9
    {
        public const string Ninguna = "1092";
        public const string AdquisicionVivienda = "1093";
        public const string AdquisicionOtroInmueble = "1094";
        public const string ConstruccionVivienda = "1095";
        public const string ConstruccionOtraEdificacion = "1096";
        public const string PromocionEmpresarial = "1097";
        public const string OtrasEmpresarial = "1098";
        public const string Refinanciacion = "1099";
        public const string NoConsta = "1100";
        public const string Otras = "1101";
    }
}
