/*
 * Party roles: SujetoPasivo is 0 and Transmitente is implicitly 1.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoInterviniente
    {
        SujetoPasivo = 0,
        Transmitente
    }
}
