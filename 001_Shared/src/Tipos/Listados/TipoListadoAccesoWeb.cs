/*
 * Two listing codes whose values are readable titles. Matching UltimoAccesoWeb depends on the
 * exact accented text.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoAccesoWeb : TipoBaseString<TipoListadoAccesoWeb>
    {
        /// <para>Acceso Web</para>
        public const string AccesoWeb = "Acceso Web";

        /// <para>Último Acceso Web</para>
        public const string UltimoAccesoWeb = "Último Acceso Web";
    }
}
