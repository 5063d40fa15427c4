/*
 * Declares the WCF contract for grouped invoices (FacturaAgrupada): reading them with or without
 * lines, creating a credit note, a summary listing, updating, and producing documents as byte
 * arrays. The contract has no Add or Delete, and Update is the only operation listing
 * ValidationFaultException. GenerarPDF and Generar both take a filter, a period string and an
 * authorization code string, and Generar adds a TipoDescarga. Every operation except Generar has
 * an AsyncPattern Begin/End pair that WCF maps to the same operation name, so Generar can be
 * called only synchronously.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServiceFacturaAgrupada
    {
        /// <summary>
        /// Read operations list only the timeout, generic and permission faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaAgrupadaModel> Get(EntFacturaAgrupadaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntFacturaAgrupadaRequest GetItem(EntFacturaAgrupadaRequest pFilter);

        /// <summary>
        /// The pLoadLineas flag is sent with the filter and is the only signature difference from
        /// Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaAgrupadaModel> GetWithSubItems(EntFacturaAgrupadaRequest pFilter, bool pLoadLineas);

        /// <summary>
        /// Returns a String, the only string result in this contract, built from a filter request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        String CrearAbonoFactura(EntFacturaAgrupadaRequest pFilter);

        /// <summary>
        /// Returns the same model type as Get, so a summary result fits the same client-side list
        /// handling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaAgrupadaModel> GetListadoResumenFacturaLiquidacion(EntFacturaAgrupadaRequest pFilter);


        /// <summary>
        /// The first request is named as the values and the second as the filter, both of the same
        /// type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntFacturaAgrupadaRequest oFacturaAgrupada, EntFacturaAgrupadaRequest oFacturaAgrupadaFilter);

        /// <summary>
        /// Returns the document as one byte array, so its size is bounded by the binding's message
        /// size limits.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Byte[] GenerarPDF(EntFacturaAgrupadaRequest pFilterFacturaAgrupada, String pPeriodo, String pCodigoAutorizacion);

        /// <summary>
        /// Takes the same arguments as GenerarPDF plus a TipoDescarga, so one operation can return
        /// more than one download format.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Byte[] Generar(EntFacturaAgrupadaRequest pFilterFacturaAgrupada, String pPeriodo, String pCodigoAutorizacion, TipoDescarga tipoDescarga);
        

        /// <summary>
        /// Each Begin below adds callback and state after the operation's parameters, and each End
        /// takes the IAsyncResult from Begin and returns the synchronous result type or rethrows
        /// the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFacturaAgrupadaRequest pFilter, AsyncCallback callback, object state);
        List<EntFacturaAgrupadaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFacturaAgrupadaRequest pFilter, AsyncCallback callback, object state);
        EntFacturaAgrupadaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntFacturaAgrupadaRequest pFilter, bool pLoadLineas, AsyncCallback callback, object state);
        List<EntFacturaAgrupadaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearAbonoFactura(EntFacturaAgrupadaRequest pFilter, AsyncCallback callback, object state);
        String EndCrearAbonoFactura(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoResumenFacturaLiquidacion(EntFacturaAgrupadaRequest pFilter, AsyncCallback callback, object state);
        List<EntFacturaAgrupadaModel> EndGetListadoResumenFacturaLiquidacion(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFacturaAgrupadaRequest oFacturaAgrupada, EntFacturaAgrupadaRequest oFacturaAgrupadaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same period and authorization code strings as GenerarPDF, in the same order,
        /// before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarPDF(EntFacturaAgrupadaRequest pFilterFacturaAgrupada, String pPeriodo, String pCodigoAutorizacion, AsyncCallback callback, object state);
        Byte[] EndGenerarPDF(IAsyncResult asyncResult);
    }
}
