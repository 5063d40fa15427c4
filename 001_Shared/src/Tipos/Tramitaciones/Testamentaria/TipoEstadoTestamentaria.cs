/*
 * Estate case states backed by long, running from 2 to 0x13 (19), in decimal up to 15 and in hex
 * from 0x10; no member has 0 or 1, so a default value matches none.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoEstadoTestamentaria : long
    {
        Alta = 2L,
        ContactoInteresado = 3L,
        PendienteRespuestaInteresado = 4L,
        RecepcionDocumentacion = 5L,
        PendienteRespuestaGestora = 6L,
        EnvioCertificado = 7L,
        AcreditacionLegitimidad = 8L,
        Tramitado = 9L,
        Desistido = 10L,
        PendienteContacto15 = 11L,
        PendienteContacto30 = 12L,
        DocumentacionIncompleta = 13L,
        Baja45diasSinContacto = 14L,
        Baja6meses = 15L,
        Anulado = 0x10L,
        CancelacionConSaldoMinimo = 0x11L,
        Reabierto = 0x12L,
        TramitadoParcialmente = 0x13L
    }
}
