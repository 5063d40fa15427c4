/*
 * File states numbered 1 to 11, with SinEstado at -1; zero, the default, matches no member.
 */
namespace Shared.Tipos.Soa.Ancert
{
    public enum TipoEstadoExpedienteCGN
    {
        SinEstado = -1,
        Nuevo = 1,
        Enviado = 2,
        Recibido = 3,
        Cancelado = 4,
        Cerrado = 5,
        Abierto = 6,
        ReAbierto = 7,
        Incidentado = 8,
        NoValido = 9,
        NotarioCambiado = 10,
        PendienteEnvioDocumentacion = 11
    }
}
