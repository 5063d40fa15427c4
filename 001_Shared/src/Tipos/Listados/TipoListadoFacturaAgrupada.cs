namespace Shared.Tipos.Listados
{
    /// <summary>
    ///  Factura Agrupada
    /// </summary>
    public class TipoListadoFacturaAgrupada : TipoBaseString<TipoListadoFacturaAgrupada>
    {
        /// <para>Factura Agrupada con Logo</para>
        public const string ListConLogo = "Factura con logo";

        /// <para>Factura Agrupada sin Logo</para>
        public const string ListSinLogo = "Factura sin logo";

        /// <para>Factura Liquidación</para>
        public const string ListLiquidacion = "Factura liquidación";

        /// <para>Excel Facturación DORNETEC</para>
        public const string ListExcelFacturacion = "Excel facturación DORNETEC";

        /// <para>Plantilla Facturación</para>
        public const string ListPlantillaFacturacion = "Plantilla facturación";
    }
}
