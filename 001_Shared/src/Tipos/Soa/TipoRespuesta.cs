/*
 * Response kinds grouped by tens: base replies 0 to 4, resends 11 to 14, denials 20 to 24, and 30.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoRespuesta
    {
        AvisoRedireccion = 0,
        NotaSimple = 1,
        NotaSimpleNegativa = 2,
        NotaLocalizacion = 3,
        Certificacion = 4,
        /// <summary>
        /// Each resend value is its base response plus 10; for example NotaSimple 1 gives
        /// ReenvioNotaSimple 11.
        /// </summary>
        ReenvioNotaSimple = 11,
        ReenvioNotaSimpleNegativa = 12,
        ReenvioNotaLocalizacion = 13,
        ReenvioCertificacion = 14,
        Denegacion = 20,
        DenegacionInconsistenciaDatos = 21,
        DenegacionFaltaDatos = 22,
        DenegacionTitularesCoincidentes = 23,
        DenegacionFincaInexistente = 24,
        AvisoEnvioCanalAlternativo = 30
    }
}
