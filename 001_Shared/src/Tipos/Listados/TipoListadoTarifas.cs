namespace Shared.Tipos.Listados
{
    /// <summary>
    /// Rate report variants come in pairs, with detailed and summary versions and with current rate
    /// only or current rate plus all rates of the origin. Each value is exact display text, and the
    /// capitalisation differs between pairs.
    /// </summary>
    public class TipoListadoTarifas : TipoBaseString<TipoListadoTarifas>
    {
        /// <para>Resumen Tarifas Delegación - Procedencia</para>
        public const string ListResumenTarifasDelProced = "Resumen Tarifas Delegación - Procedencia";

        /// <para>Solo Tarifa Actual</para>
        public const string ListTarifaActual = "Sólo Tarifa Actual";

        /// <para>Tarifas Empleados - Solo Tarifa Actual</para>
        public const string ListTarifaEmpleado = "Tarifa Empleados - Sólo Tarifa Actual";

        /// <para>Tarifa Actual y todas las de la Procedencia</para>
        public const string ListTarifaProcedencia = "Tarifa Actual y todas las de la Procedencia";

        /// <para>Tarifa Empleados - Tarifa Actual y todas las de la Procedencia</para>
        public const string ListEmpleadoProcedencia = "Tarifa empleados - Tarifa actual y todas las de la procedencia";

        /// <para> Tarifas existentes - Valor Máximo (Detallado)</para>
        public const string ListValorMaximoDetallado = "Tarifas existentes - Valor Máximo (detallado)";

        /// <para> Tarifas existentes - Valor Máximo (Resumido)</para>
        public const string ListValorMaximoResumido = "Tarifas existentes - Valor Máximo (resumido)";

        /// <para> Tarifas existentes - Fecha Volcado (Detallado)</para>
        public const string ListFechaVolcadoDetallado = "Tarifas existentes - Fecha Volcado (detallado)";

        /// <para> Tarifas existentes - Fecha Volcado (Resumido)</para>
        public const string ListFechaVolcadoResumido = "Tarfias existentes - Fecha Volcado (resumido)";

    }
}
