/*
 * Declares a WCF service contract for EntProcedenciaVigenciaFacturacion records. It has five
 * synchronous operations (Add, Update, Get, GetItem and Delete), each taking a TipoDelegacion
 * argument, plus a Begin/End pair for each operation. A client can use either form. With the
 * Begin/End form, it must hand the IAsyncResult that BeginX returns to the matching EndX to get
 * the result. Requests travel as EntProcedenciaVigenciaFacturacionRequest, while Get returns
 * EntProcedenciaVigenciaFacturacionModel objects.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using Shared.Tipos;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// ServiceContract is given no name or namespace, so WCF uses the interface name and the
    /// default namespace; renaming the interface changes the contract that clients see.
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaVigenciaFacturacion
    {
        /// <summary>
        /// Each FaultContract names a fault detail type that clients can catch as a typed fault for
        /// this operation; the order of the attributes has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Both request arguments have the same type and differ only by position and name, and WCF
        /// uses parameter names as message element names, so swapping or renaming them breaks
        /// existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacionValue,
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacionFilter,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Unlike Add, Update and Delete, Get declares no ValidationFaultException among its typed
        /// faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProcedenciaVigenciaFacturacionModel> Get(
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProcedenciaVigenciaFacturacionRequest GetItem(
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion,
            TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(
            EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Asynchronous form of Add: it takes the same two arguments plus a callback and caller
        /// state, and declares no FaultContract attributes of its own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd carries no OperationContract because WCF matches it to BeginAdd by name; it
        /// returns the same long that Add returns.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacionValue, EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacionFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        List<EntProcedenciaVigenciaFacturacionModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        EntProcedenciaVigenciaFacturacionRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProcedenciaVigenciaFacturacionRequest oProcedenciaVigenciaFacturacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);
    }
}
