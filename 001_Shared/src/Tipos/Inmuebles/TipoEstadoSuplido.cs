/*
 * Twelve suplido states numbered 0 to 11 by position, so inserting or reordering members renumbers
 * any stored values.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoEstadoSuplido { Pendiente_Solicitar_AprobacionBanco, Solicitada_Pendiente_AprobacionBanco, Pendiente_Procesar_SSCC, Denegado_Banco, Procesado_Pendiente_Firma_SSCC, AprobadoBanco_Pendiente_Cobro
        , Pagado_Fuera_Circuito, Error_Pago_SSCC, Pagado, AbonoBanco_NoProcedePago
        , Pendiente_transferir, Transferido}
}
