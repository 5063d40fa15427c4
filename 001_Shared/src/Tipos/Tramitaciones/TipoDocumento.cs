/*
 * Document kinds backed by long and listed out of numeric order; Hipoteca 2 and Cancelacion 3 are
 * the lowest though listed last.
 */
namespace Shared.Tipos.Tramitaciones
{
    public enum TipoDocumento : long
    {
        Donacion = 7L,
        Adjudicacion = 16L,
        Pluvalia = 9L,
        Herencia = 22L,
        Subsanacion = 24L,
        /// <summary>
        /// Hex values: 0x1d is 29, 0x30 is 48, 0x62 is 98, 0x71 is 113, 0x147 is 327 and 0x19c is
        /// 412.
        /// </summary>
        VerificacionRegistral = 0x1dL,
        RetencionNoResidentes = 40L,
        InformeJuridico = 0x30L,
        AsuncionDeDeuda = 0x62L,
        PagoIBI = 0x71L,
        InstanciaHerencia = 309L,
        ActaDeclaracionHerederos = 0x147L,
        SeguimientoTestamentarias = 400L,
        ActaDesalojo = 401L,
        AlteracionCatastral = 402L,
        GastosComunidad = 410L,
        ImpuestosYTasas = 0x19cL,
        RegularizacionInmuebles = 605L,
        ObtencionInformacionNotas = 630L,
        Cancelacion = 3L,
        Hipoteca = 2L
    }
}
