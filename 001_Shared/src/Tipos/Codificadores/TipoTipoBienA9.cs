/*
 * String codes 1073 to 1091, one per member in declaration order, with each name ending in a
 * T-number suffix. Being const, the values are compiled into every caller that uses them.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoTipoBienA9
    {
        /// <summary>
        /// The T-number in a name is not its value; for example, T1 is "1073" and T2 is "1074".
        /// </summary>
        public const string ViviendaPisoLibre_T1 = "1073";
        public const string ViviendaUnifamiliarLibre_T2 = "1074";
        public const string ViviendaPisoDeProteccionOficial_T3 = "1075";
        public const string ViviendaUnifamiliarDeProteccionOficial_T4 = "1076";
        public const string Aparcamiento_T5 = "1077";
        public const string Trastero_T6 = "1078";
        public const string LocalDeNegocioEnEdificioDeViviendas_T7 = "1079";
        public const string LocalDeNegocioEnEdificioExclusivo_T8 = "1080";
        public const string OficinaEnEdificioDeViviendas_T9 = "1081";
        public const string OficinaEnEdificioExclusivo_T10 = "1082";
        public const string NaveIndustrial_T11 = "1083";
        public const string Terreno_T12 = "1084";
        public const string OtrasEdificaciones_T99 = "1085";
        public const string FincasRusticasYRusticasUrbanas_T100 = "1086";
        public const string FincaExtranjeras_T200 = "1087";
        public const string FincaDeCaracteristicasEspeciales_T300 = "1088";
        public const string ConcesionesAdministrativas_T500 = "1089";
        public const string OtrosObjetos_T600 = "1090";
        /// <summary>
        /// The last code, 1091, carries suffix T400, while 1089 and 1090 carry T500 and T600, so
        /// ordering by suffix and ordering by code give different sequences.
        /// </summary>
        public const string AccionesYParticipaciones_T400 = "1091";
    }
}
