/*
 * Object kinds valued 0 to 9 by order; not interchangeable with the Persona or Skynet enums of the
 * same name.
 */
namespace Shared.Tipos.Skynet.Direccion
{
    public enum TipoObjeto
    {
        AdministracionPublica,
        CentroTrabajo,
        Empresa,
        EmpresaServicio,
        Juzgado,
        Notaria,
        Oficina,
        Persona,
        Proveedor,
        Registro
    }
}
