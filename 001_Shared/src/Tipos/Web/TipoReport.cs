/*
 * Report kinds backed by long, numbered 1 to 15 without gaps; zero, the value of an unset field,
 * matches no report.
 */
namespace Shared.Tipos.Web
{
    public enum TipoReport : long
    {
        Adjudicaciones = 1L,
        PrePostDraraTia = 2L,
        BusquedaExpediente = 3L,
        OperacionesNorvalia = 4L,
        Expediente = 5L,
        ExpedienteAdjudicaciones = 6L,
        Provision = 7L,
        AdjudicacionesPopular = 8L,
        AgendaFirmas = 9L,
        BusquedaTestamentarias = 10L,
        FichaTestamentaria = 11L,
        ProvisionResumido = 12L,
        BusquedaRecuperacionPosesion = 13L,
        FichaRecuperacionPosesion = 14L,
        BusquedaPedidoAlvolio = 15L
    }
}
