/*
 * Origin codes 1 to 3, with no member for the default 0.
 */
namespace Shared.Tipos.Clientes.DORNETEC
{
    public enum TipoDORNETECTipoOrigen
    {
        Nuevo=1,
        Solicitud=2,
        Cliente=3
    }
}
