namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The generic argument is this class, so whatever the base keys on
    /// this type follows that argument.
    /// </summary>
    public class TipoListadoDraveTroLotes : TipoBaseString<TipoListadoDraveTroLotes>
    {
        /// <para>Informe Resumido Lotes</para>
        public const string ListadoInformeResumidoLotes = "Informe Resumido Lotes";

        /// <para>Informe Detallado Lotes</para>
        public const string ListadoInformeDetalladoLotes = "Informe Detallado Lotes";
    }
}
