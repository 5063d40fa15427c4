/*
 * Declares a WCF contract over EntDraveTroSolicitudFondosRequest. It offers Add, Update, Get,
 * GetItem, Delete and GetWithSubItems, plus GenerarCobroSolicitudFondos, EnviarJustificantesPago
 * and GetPagosSolicitados. Each of these nine synchronous operations has a Begin/End pair that WCF
 * maps to the same operation name. Only GenerarCobroSolicitudFondos carries a
 * StreamedServiceUserToken; no other operation receives a token among its parameters.
 * GetPagosSolicitados both filters by and returns EntPagoLineaRequest instead of the fund-request
 * types.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.DraveTro;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Clientes.DraveTro
{
    /// <summary>
    /// ServiceContract makes WCF expose this interface. Any change to an operation's name,
    /// parameters or return type must be matched by the implementation and by every client proxy.
    /// </summary>
    [ServiceContract]
    public interface IServiceSyraDexSolicitudFondos
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Add(EntDraveTroSolicitudFondosRequest pValues);

        /// <summary>
        /// Update receives pValues and pFilter of the same type; which fields of each matter is
        /// decided by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Update(EntDraveTroSolicitudFondosRequest pValues, EntDraveTroSolicitudFondosRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDraveTroSolicitudFondosModel> Get(EntDraveTroSolicitudFondosRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntDraveTroSolicitudFondosRequest GetItem(EntDraveTroSolicitudFondosRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Delete(EntDraveTroSolicitudFondosRequest pFilter);

        /// <summary>
        /// Returns the same model list type as Get; the extra boolean pLineasPago is the only
        /// difference in the request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDraveTroSolicitudFondosModel> GetWithSubItems(EntDraveTroSolicitudFondosRequest pFilter, bool pLineasPago);

        /// <summary>
        /// This is the one operation here that takes a StreamedServiceUserToken, and it answers
        /// with a Boolean rather than an id. A false result and a fault are separate outcomes the
        /// caller has to handle.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Boolean GenerarCobroSolicitudFondos(EntDraveTroSolicitudFondosRequest pValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// It is the only operation in these contracts that also lists TooManyResultsException, so
        /// a client can catch that typed fault apart from the generic one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.TooManyResultsException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Boolean EnviarJustificantesPago(EntDraveTroSolicitudFondosRequest pValue);

        /// <summary>
        /// Takes and returns EntPagoLineaRequest, so a request type serves as the result rows too.
        /// Like the other reads, it lists no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntPagoLineaRequest> GetPagosSolicitados(EntPagoLineaRequest pFilter);

        #region Operaciones asíncronas
        /// <summary>
        /// Each Begin method below starts the synchronous operation of the same name without the
        /// prefix. Its End partner, found by name, must receive the returned IAsyncResult and gives
        /// back the same value, or raises the same fault, as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDraveTroSolicitudFondosRequest pValues, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDraveTroSolicitudFondosRequest pValues, EntDraveTroSolicitudFondosRequest pFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDraveTroSolicitudFondosRequest pFilter, AsyncCallback callback, object state);

        List<EntDraveTroSolicitudFondosModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDraveTroSolicitudFondosRequest pFilter, AsyncCallback callback, object state);

        EntDraveTroSolicitudFondosRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDraveTroSolicitudFondosRequest pFilter, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntDraveTroSolicitudFondosRequest pFilter, bool pLineasPago, AsyncCallback callback, object state);

        List<EntDraveTroSolicitudFondosModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Passes the user token as a plain argument, as the synchronous form does.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarCobroSolicitudFondos(EntDraveTroSolicitudFondosRequest pValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        Boolean EndGenerarCobroSolicitudFondos(IAsyncResult asyncResult);

        /// <summary>
        /// Any fault the service raises for this call surfaces when EndEnviarJustificantesPago is
        /// called, not when Begin returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEnviarJustificantesPago(EntDraveTroSolicitudFondosRequest pValue, AsyncCallback callback, object state);

        Boolean EndEnviarJustificantesPago(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetPagosSolicitados; EndGetPagosSolicitados yields the same list of
        /// EntPagoLineaRequest.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosSolicitados(EntPagoLineaRequest pFilter, AsyncCallback callback, object state);

        List<EntPagoLineaRequest> EndGetPagosSolicitados(IAsyncResult asyncResult);
        #endregion

    }
}
