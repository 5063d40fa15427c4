/*
 * Rating scale from empty (0) through bad and fair to good (3).
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoValoracion { Vacio, Mal, Regular, Bien }
}
