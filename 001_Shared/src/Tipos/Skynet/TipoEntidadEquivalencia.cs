/*
 * Entity ids given in hex and out of numeric order; Pais at 0x1fc (508) is the lowest and
 * SubtipoMovimiento at 0x282 (642) the highest.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoEntidadEquivalencia
    {
        Registro = 0x22d,
        Provincia = 0x20b,
        Municipio = 0x20a,
        UnidadPoblacional = 0x26e,
        ComunidadAutonoma = 0x20c,
        AdministracionPublica = 0x26c,
        SubtipoMovimiento = 0x282,
        Pais = 0x1fc
    }
}
