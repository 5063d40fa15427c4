/*
 * Declares a WCF add, update, read and delete contract built around
 * EntConfiguracionGestoriaRequest. Add, Update and Delete each return a long and declare
 * ValidationFaultException, while Get and GetItem do not. Get returns a list of
 * EntConfiguracionGestoriaModel, whereas GetItem returns a single request object. A caller can
 * therefore load one record in the same shape it later passes to Update or Delete.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Clientes.DormeLor;

namespace Shared.ServiceContracts.Nacional.Clientes.DormeLor
{
    [ServiceContract]
    public interface IServiceConfiguracionGestoria
    {
        /// <summary>
        /// Declares ValidationFaultException, so an invalid request can come back as that typed
        /// fault instead of a generic one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntConfiguracionGestoriaRequest oConfiguracionGestoria);

        /// <summary>
        /// Both parameters share one type, and only their names mark the first as the values and
        /// the second as the filter. The compiler therefore cannot catch the two being swapped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntConfiguracionGestoriaRequest oConfiguracionGestoriaValue, EntConfiguracionGestoriaRequest oConfiguracionGestoriaFilter);

        /// <summary>
        /// Returns a list of the model type rather than the request type that GetItem returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntConfiguracionGestoriaModel> Get(EntConfiguracionGestoriaRequest oConfiguracionGestoria);

        /// <summary>
        /// Returns EntConfiguracionGestoriaRequest, not the model type Get returns, so its result
        /// can be passed back into Add, Update or Delete as it is.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntConfiguracionGestoriaRequest GetItem(EntConfiguracionGestoriaRequest oConfiguracionGestoria);

        /// <summary>
        /// Delete takes a request object rather than a key, and like Add and Update it returns a
        /// long and declares ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntConfiguracionGestoriaRequest oConfiguracionGestoria);

        /// <summary>
        /// WCF pairs each Begin method with the End method of the same suffix and maps the pair to
        /// the synchronous operation of that name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntConfiguracionGestoriaRequest oConfiguracionGestoria, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);
        /// <summary>
        /// BeginUpdate keeps the value-then-filter order of Update. The Begin parameters must
        /// mirror Update's for WCF to treat them as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntConfiguracionGestoriaRequest oConfiguracionGestoriaValue, EntConfiguracionGestoriaRequest oConfiguracionGestoriaFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntConfiguracionGestoriaRequest oConfiguracionGestoria, System.AsyncCallback callback, object state);
        List<EntConfiguracionGestoriaModel> EndGet(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntConfiguracionGestoriaRequest oConfiguracionGestoria, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the single request object, matching GetItem.
        /// </summary>
        EntConfiguracionGestoriaRequest EndGetItem(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntConfiguracionGestoriaRequest oConfiguracionGestoria, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
