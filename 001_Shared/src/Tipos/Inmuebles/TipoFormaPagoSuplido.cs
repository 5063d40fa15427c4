/*
 * Long-backed payment methods for suplidos, numbered 0 to 2.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoFormaPagoSuplido : long { Transferencia, CartaDePago, Ventanilla}
}
