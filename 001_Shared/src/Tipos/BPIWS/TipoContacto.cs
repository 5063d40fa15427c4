/*
 * Contact kinds 1 to 4; with no zero member, a default value matches no name.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoContacto
    {
        MovelParticular = 1,
        MovelEmpresa = 2,
        FixoResidencia = 3,
        FixoEmprego = 4
    }
}
