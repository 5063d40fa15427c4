/*
 * Two listing titles for Llaves Inmuebles, the general list and the custodia list, each stored as
 * its exact text.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoLlavesInmuebles : TipoBaseString<TipoListadoLlavesInmuebles>
    {
        /// <para>Listado Llaves Inmuebles</para>
        public const string ListadoLlavesInmuebles = "Listado Llaves Inmuebles";

        /// <para>Listado Custodia Llaves</para>
        public const string ListadoCustodiaLlaves = "Listado Custodia Llaves";
    }
}
