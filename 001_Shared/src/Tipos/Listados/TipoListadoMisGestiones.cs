namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The values mix report, template and summary-sheet names, and one contains parentheses. Each
    /// is kept character for character because it is a public const compiled into callers.
    /// </summary>
    public class TipoListadoMisGestiones : TipoBaseString<TipoListadoMisGestiones>
    {
        /// <para>Listado de Gestiones</para>
        public const string ListGestiones = "Listado Gestiones";

        /// <para>Listado de Gestiones en Excel GDS CUSA</para>
        public const string ListGestionesExcelVelviRa = "Listado Gestiones Excel GDS CUSA";

        /// <para>Listado Informe Ocupacional Brivetro</para>
        public const string ListInformeOcupacionalBrivetro = "Listado Informe Ocupacional Brivetro";

        /// <para>Listado Recuperación Posesión Brivetro</para>
        public const string ListRecuperacionBrivetro = "Listado Recuperación Posesión Brivetro";

        /// <para>Hoja Resumen Informe Posesorio TELRIBEX</para>
        public const string FichaResumenInformePosesorioTELRIBEX = "Ficha resumen Informe Posesorio TELRIBEX";

        /// <para>Plantilla Informe Calls Milero</para>
        public const string PlantillaInformeCallsMilero = "Plantilla Informe Calls (Milero)";

        /// <para>Listado Talones Y Agendas</para>
        public const string ListadoTalonesAgendas = "Listado Talones y Agendas";

    }
}
