/*
 * Asset groups backed by long, numbered 1 to 13 without gaps; zero, the default of an unset field,
 * matches no member.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoGrupoBien : long
    {
        BienesInmuebles = 1L,
        BienesYDerechos = 2L,
        DepositosEnCuenta = 3L,
        CesionATerceros = 4L,
        ParticipacionEnFondos = 5L,
        JoyasYBienesValiosos = 6L,
        ContratosDeSeguros = 7L,
        OtrosBienes = 8L,
        CaudalHereditario = 9L,
        BaseImponibleIndividual = 10L,
        CargasYGravamenesDeducibles = 11L,
        DeudasDeducibles = 12L,
        GastosDeducibles = 13L
    }
}
