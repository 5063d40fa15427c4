/*
 * User kinds valued 0 to 4; Empleado is 0, so it is the default.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoUsuario
    {
        Empleado,
        Colaborador,
        Servicio,
        Cliente,
        Proveedor
    }
}
