namespace Shared.Tipos.Inmuebles
{
    /// <summary>
    ///  Solo nueva entidad o modificación de Master Belrelix se pueden grabar los datos pertinentes
    ///  - Impagados  → (último estado del gasto en GIE, impagado) o ('06','07')
    ///  - 'Estimado' → (último estado del gasto en GIE 01 estimado)
    ///  - 'Autorizado' → (último estado del gasto en GIE, pago autorizado + Nulo fecha pago) o ('03') 
    ///  - 'Conocido' → (último estado del gasto en GIE, pago autorizado + fecha pago) o ('02') 
    ///  - 'Pagado' → (último estado del gasto en GIE, Pagado) o ('04','05')
    /// </summary>
    public class TipoSituacionGastoBelrelix : TipoBaseString<TipoSituacionGastoBelrelix>
    {
        /// <para>01 - Estimado</para>
        public const string Estimado = "01";

        /// <para>02 - Conocido</para>
        public const string Conocido = "02";

        /// <para>03 - Autorizado</para>
        public const string Autorizado = "03";

        /// <para>04 - Pagado</para>
        public const string Pagado = "04";

        /// <para>05 - Pagado Parcialmente</para>
        public const string PagadoParcialmente = "05";

        /// <para>06 - En Espera de Pago</para>
        public const string EsperaDePago = "06";

        /// <para>07 - Pagado por Conexión</para>
        public const string PagadoConexion = "07";
    }
}
