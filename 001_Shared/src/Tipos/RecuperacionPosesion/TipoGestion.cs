/*
 * Handling kind: Interna is 0, the default, and Externa is 1.
 */
namespace Shared.Tipos.RecuperacionPosesion
{
    public enum TipoGestion
    {
        Interna,
        Externa
    }
}
