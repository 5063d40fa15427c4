/*
 * Distinguishes a supplier (0) from a delegation (1).
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoGestor { Proveedor, Delegacion }
}
