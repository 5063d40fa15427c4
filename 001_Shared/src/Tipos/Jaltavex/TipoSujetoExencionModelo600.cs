/*
 * Single-letter flags, N or S, for whether Modelo 600 applies.
 */
namespace Shared.Tipos.Jaltavex
{
    public class TipoSujetoExencionModelo600 : TipoBaseString<TipoSujetoExencionModelo600>
    {
        public const string NoSujeto = "N";
        public const string Sujeto = "S";
    }
}
