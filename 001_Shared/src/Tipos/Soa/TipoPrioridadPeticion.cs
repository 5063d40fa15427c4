/*
 * Request priorities valued 0 to 3; MuyAlta is 0, so it is the default.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoPrioridadPeticion
    {
        MuyAlta,
        Alta,
        Media,
        Baja
    }
}
