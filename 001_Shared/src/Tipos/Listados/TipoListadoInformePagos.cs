namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The generic argument is this class, so the base lists and validates
    /// the constants declared here.
    /// </summary>
    public class TipoListadoInformePagos : TipoBaseString<TipoListadoInformePagos>
    {
        /// <para>Listado Informe Pagos</para>
        public const string ListInformePagos = "Listado Informe Pagos";

        /// <para>Cuadro de Mandos Ixletor</para>
        public const string ListCuadroMandosIxletor = "Cuadro de Mandos Ixletor";
    }
}
