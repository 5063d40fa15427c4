/*
 * External states with explicit codes 10 to 25; 11 and 19 to 21 have no member, so casting those
 * numbers yields unnamed values.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoEstadoExternoWELVEVIO
    {
        PendienteEnvioPresupuesto = 10, PendienteEnvioDocumentacionAutorizacion=12, PendienteRecibirDocumentacionAutorizacion=13, 
        PendienteComprobacionDocumentacionAutorizacion=14, TramitesIniciados=15, PendienteConfirmacionBajaCompañia=16, 
        PendienteConfirmacionBajaACliente=17, PendienteCobro=18, EnviadasPorErrorPorElCliente=22, PresupuestoNoAceptado=23,
        CerradasNegativas=24, CerradasPositivas=25 
    }
}
