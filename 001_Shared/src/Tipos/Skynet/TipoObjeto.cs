/*
 * Object ids that mix hex and decimal; CentroTrabajo 0x13 (19), GrupoTrabajo 20 and Empleado 0x15
 * (21) are consecutive though listed last.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoObjeto
    {
        Proveedor = 0x24,
        AdministracionPublica = 0x9f,
        UnidadOperativa = 0xa1,
        Zona = 0xaf,
        Oficina = 0xb0,
        Registro = 0xf6,
        Juzgado = 0x111,
        Notaria = 0x11c,
        EmpresaServicio = 640,
        CentroTrabajo = 0x13,
        GrupoTrabajo = 20,
        Empleado = 0x15
    }
}
