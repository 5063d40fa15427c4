/*
 * Declares a WCF contract over EntDraveTroLoteRequest: Add, Update, Get, GetItem and Delete, plus
 * GetWithSubItems, a pair of operations that build a lot, and AprobarLote.
 * GetExpedientesIncluirLote returns a list of EntExpedientesIncluirLoteCCModel, and
 * CrearLoteExpedientes accepts a list of the same type. A caller can thus fetch candidates, choose
 * among them and submit the selection. Every synchronous operation has a Begin/End pair mapped to
 * the same operation name. Only the write operations list the validation fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.DraveTro;
using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.ServiceContracts.Nacional.Clientes.DraveTro
{
    [ServiceContract]
    public interface IServiceSyraDexLote
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Add(EntDraveTroLoteRequest pValues);

        /// <summary>
        /// Update receives two objects of the same request type. What each is used for is decided
        /// by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Update(EntDraveTroLoteRequest pValues, EntDraveTroLoteRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDraveTroLoteModel> Get(EntDraveTroLoteRequest pFilter);

        /// <summary>
        /// GetItem returns the request type rather than a model, unlike Get and GetWithSubItems.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntDraveTroLoteRequest GetItem(EntDraveTroLoteRequest pFilter);

        /// <summary>
        /// Uses the same filter type and returns the same model list as Get. The extra boolean
        /// pLoadLineasLote is the only difference in the request, and what it fills in is up to the
        /// implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDraveTroLoteModel> GetWithSubItems(EntDraveTroLoteRequest pFilter, bool pLoadLineasLote);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Delete(EntDraveTroLoteRequest pFilter);

        /// <summary>
        /// Filters with EntExpedienteRequest instead of the lot request type. Like the other reads,
        /// it lists no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntExpedientesIncluirLoteCCModel> GetExpedientesIncluirLote(EntExpedienteRequest filtroExpedientes);

        /// <summary>
        /// Returns a String rather than the Int64 that Add returns; what the string holds is
        /// decided by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        String CrearLoteExpedientes(List<EntExpedientesIncluirLoteCCModel> pListExpedientes);

        /// <summary>
        /// Same signature as Update, with two requests of one type and an Int64 result, but it is a
        /// separate operation. It keeps its own action on the wire and its own server-side
        /// handling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 AprobarLote(EntDraveTroLoteRequest pValues, EntDraveTroLoteRequest pFilter);

        #region Operaciones asíncronas
        /// <summary>
        /// The Begin/End pairs below map onto the synchronous operations above. Each End call must
        /// receive the IAsyncResult its Begin call returned, and it returns or throws what the
        /// synchronous form would.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDraveTroLoteRequest pValues, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDraveTroLoteRequest pValues, EntDraveTroLoteRequest pFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDraveTroLoteRequest pFilter, AsyncCallback callback, object state);

        List<EntDraveTroLoteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDraveTroLoteRequest pFilter, AsyncCallback callback, object state);

        EntDraveTroLoteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDraveTroLoteRequest pFilter, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntDraveTroLoteRequest pValues, bool pLoadLineasLote, AsyncCallback callback, object state);

        List<EntDraveTroLoteModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExpedientesIncluirLote(EntExpedienteRequest filtroExpedientes, AsyncCallback callback, object state);

        List<EntExpedientesIncluirLoteCCModel> EndGetExpedientesIncluirLote(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of CrearLoteExpedientes; EndCrearLoteExpedientes yields the same
        /// String as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearLoteExpedientes(List<EntExpedientesIncluirLoteCCModel> pListExpedientes, AsyncCallback callback, object state);

        String EndCrearLoteExpedientes(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of AprobarLote, taking the same two requests in the same order as the
        /// synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAprobarLote(EntDraveTroLoteRequest pValues, EntDraveTroLoteRequest pFilter, AsyncCallback callback, object state);

        Int64 EndAprobarLote(IAsyncResult asyncResult);
        #endregion

    }
}
