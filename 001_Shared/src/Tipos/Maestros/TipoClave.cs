namespace Shared.Tipos.Maestros
{
    /// <summary>
    /// Key categories. The first two summaries say "Rol" while the rest say "Clave". The values
    /// with accents ("Gestión", "Informes Jurídicos") must keep them because, as public consts,
    /// they are copied into every caller at compile time.
    /// </summary>
    public class TipoClave : TipoBaseString<TipoClave>
    {
        /// <summary> Rol Calendario Firma</summary>
        public const string CalendarioFirma = "Calendario Firma";
        /// <summary> Rol Incidencia Firma</summary>
        public const string IncidenciaFirma = "Incidencia Firma";
        /// <summary> Clave Generales</summary>
        public const string Generales = "Generales";
        /// <summary> Clave Notario</summary>
        public const string Notario = "Notario";
        /// <summary> Clave Hacienda</summary>
        public const string Hacienda = "Hacienda";
        /// <summary> Clave Registro</summary>
        public const string Registro = "Registro";
        /// <summary> Clave Gestion</summary>
        public const string Gestion = "Gestión";
        /// <summary> Clave OTROS</summary>
        public const string Otros = "Otros";
        /// <summary> Clave InformesJuridicos</summary>
        public const string InformesJuridicos = "Informes Jurídicos";
    }
}
