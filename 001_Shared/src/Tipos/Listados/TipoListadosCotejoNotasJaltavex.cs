namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The class name is plural ("Listados") although the file name is singular.
    /// </summary>
    public class TipoListadosCotejoNotasJaltavex : TipoBaseString<TipoListadosCotejoNotasJaltavex>
    {
        /// <para>Listado Líneas de la Factura</para>
        public const string ListLineasFact = "Listado líneas factura";

        /// <para>Facturas Notas Simples</para>
        public const string ListFactNS = "Facturas Notas Simples";
    }
}
