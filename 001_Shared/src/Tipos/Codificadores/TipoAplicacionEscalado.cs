/*
 * Four-digit string codes for the Directo, Progresivo and TipoMedio application modes.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoAplicacionEscalado : TipoBaseString<TipoAplicacionEscalado>
    {
        public const string Directo = "0961";
        public const string Progresivo = "0962";
        public const string TipoMedio = "1138";


    }
}
