namespace Shared.Tipos.Listados
{
    /// <summary>
    /// Invoice layout names. The values are free text with accents and spaces, so renaming the
    /// display text also changes the stored value.
    /// </summary>
    public class TipoListadoFacturaAlnevex : TipoBaseString<TipoListadoFacturaAlnevex>
    {
        /// <para>Factura estándar</para>
        public const string FacturaEstandar = "Factura estándar";

        /// <para>Factura proyecto Quasar</para>
        public const string FacturaQuasar = "Factura proyecto Quasar";

        /// <para>Factura fin procedimiento y solución procesal</para>
        public const string FacturaFinProcedimientoSolucionProcesal = "Factura fin procedimiento y solución procesal";
    }
}
