/*
 * Request payment forms numbered 0 to 2; Shared.Tipos.Encargos declares a different TipoSolicitud.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoSolicitud { Cheque, Efectivo, Transferencia}
}
