/*
 * Marital property regimes backed by long, 0 to 4; Gananciales is 0, so it is the default.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoRegimenMatrimonial : long
    {
        Gananciales = 0L,
        SeparacionBienes = 1L,
        RegimenConsorcialAragones = 2L,
        RegimenDeConquistas = 3L,
        RegimenDeParticipacion = 4L
    }
}
