/*
 * Action codes stored as single letters: A for Alta, M for Modificacion and B for Baja. The values
 * are the letters, not the words.
 */
namespace Shared.Tipos.Inmuebles
{
    public class TipoCodigoAccionBelrelix : TipoBaseString<TipoCodigoAccionBelrelix>
    {
        /// <para>Alta</para>
        public const string Alta = "A";

        /// <para>Modificacion</para>
        public const string Modificacion = "M";

        /// <para>Baja</para>
        public const string Baja = "B";
    }
}
