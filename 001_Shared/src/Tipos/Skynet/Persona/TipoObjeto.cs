/*
 * Object kinds valued 0 to 8 by order; the same names appear in other TipoObjeto enums with other
 * values.
 */
namespace Shared.Tipos.Skynet.Persona
{
    public enum TipoObjeto
    {
        AdministracionPublica,
        ClienteFacturacion,
        Empleado,
        Usuario,
        Juzgado,
        Notaria,
        Registro,
        ProfesionalIndependiente,
        EmpresaServicio
    }
}
