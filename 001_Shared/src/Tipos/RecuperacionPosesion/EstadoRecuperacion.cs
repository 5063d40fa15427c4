/*
 * Recovery states valued 0 to 7 by declaration order, starting at Iniciado.
 */
namespace Shared.Tipos.RecuperacionPosesion
{
    public enum EstadoRecuperacion
    {
        Iniciado,
        EnTramite,
        Contactado,
        Agendado,
        Firmado,
        NoContactado,
        NoAceptado,
        Anulado
    }
}
