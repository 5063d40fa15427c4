/*
 * Three data-handling categories for suppliers, coded 1 to 3, so 0 has no member.
 */
namespace Shared.Tipos.Contabilidad.Proveedores
{
    public enum TipoTratamiento
    {
        NoTratamientoDatos = 1,
        TratamientoDatos = 2,
        PrestaciónServiciosAccesoDatosAccidental = 3,
    }
}
