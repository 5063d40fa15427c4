namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The generic argument is TipoListadoPedidos rather than this class, as in
    /// TipoListadoDraveTroLotes.
    /// </summary>
    public class TipoListadoInformePagos : TipoBaseString<TipoListadoPedidos>
    {
        /// <para>Listado Informe Pagos</para>
        public const string ListInformePagos = "Listado Informe Pagos";

        /// <para>Cuadro de Mandos Ixletor</para>
        public const string ListCuadroMandosIxletor = "Cuadro de Mandos Ixletor";
    }
}
