/*
 * Who can see an item: internal, supplier, bank or everyone, numbered 0 to 3.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoVisibilidad { Interna, Proveedor, Banco, Todos }
}
