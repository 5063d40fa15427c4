/*
 * Notary part codes for loan, subrogation, purchase with loan and novation, all under the
 * Jalmelio_ prefix.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoParteNotaria : TipoBaseString<TipoParteNotaria>
    {
        public const string Jalmelio_Prestamo = "0512";
        public const string Jalmelio_Subrogacion = "0513";
        public const string Jalmelio_CV_Prestamo = "0514";
        public const string Jalmelio_Novacion = "0515";
    }
}
