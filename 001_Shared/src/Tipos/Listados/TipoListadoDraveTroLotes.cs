namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The generic argument is TipoListadoPedidos, not this class, so whatever the base keys on
    /// this type follows that argument.
    /// </summary>
    public class TipoListadoDraveTroLotes : TipoBaseString<TipoListadoPedidos>
    {
        /// <para>Informe Resumido Lotes</para>
        public const string ListadoInformeResumidoLotes = "Informe Resumido Lotes";

        /// <para>Informe Detallado Lotes</para>
        public const string ListadoInformeDetalladoLotes = "Informe Detallado Lotes";
    }
}
