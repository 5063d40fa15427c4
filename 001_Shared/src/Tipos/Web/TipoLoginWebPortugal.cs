/*
 * Portugal login kinds valued 0 to 3; Oficina is 2 here but 4 in TipoLoginWeb.
 */
namespace Shared.Tipos.Web
{
    public enum TipoLoginWebPortugal
    {
        Usuario,
        Procedencia,
        Oficina,
        Contactos
    }
}
