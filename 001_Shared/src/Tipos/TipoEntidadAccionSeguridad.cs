/*
 * Security action kinds, backed by long rather than int, numbered 0 through 6.
 */
namespace Shared.Tipos
{
    public enum TipoEntidadAccionSeguridad : long
    {
        Crear = 0,
        Editar = 1,
        Eliminar = 2,
        GestionarDocumentos = 3,
        Imprimir = 4,
        Listar = 5,
        Modificar = 6
    }
}
