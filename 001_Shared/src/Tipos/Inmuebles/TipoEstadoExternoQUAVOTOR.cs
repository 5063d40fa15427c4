/*
 * External states with fixed codes; NoRealizado_SolicitadaAnulacion follows 3 implicitly, so it is
 * 4.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoEstadoExternoQUAVOTOR
    {
        NoRealizado_EnEjecucion=2, Realizado_PendienteCierre=3, NoRealizado_SolicitadaAnulacion, Realizado_CierreEnviado=6
        , PendienteProveedor=96, FinalizadoProveedor=101
    }
}
