/*
 * Declares the WCF contract for EntOrganismoOficialCuenta records: add, update, list, single fetch
 * and delete. Each is offered both as a synchronous operation with declared faults and as a
 * Begin/End pair bound to the same operation name. Calls take EntOrganismoOficialCuentaRequest,
 * and listing yields EntOrganismoOficialCuentaModel items.
 */
#region using..

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.ServiceModel;
using Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
#endregion

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceOrganismoOficialCuenta
    {
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta);

        /// <summary>
        /// The arguments are named as value and filter but share one type, so only their order
        /// tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntOrganismoOficialCuentaRequest oOrganismoOficialCuentaValue, EntOrganismoOficialCuentaRequest oOrganismoOficialCuentaFilter);
        
        /// <summary>
        /// Setting AsyncPattern = false only restates the default, so Get behaves like the other
        /// synchronous operations. Like the other reads, it declares no validation fault.
        /// </summary>
        [OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOrganismoOficialCuentaModel> Get(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntOrganismoOficialCuentaRequest GetItem(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta);
        
        /// <summary>
        /// Unlike the reads, Delete can return a ValidationFaultException to the client.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta);

        #region Asynchronous Operations

        /// <summary>
        /// WCF strips the Begin prefix to bind this method to the Add operation. The callback is
        /// invoked when the reply arrives, and state is handed back via AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta, AsyncCallback callback, object state);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the long that Add would give, throwing
        /// any fault the service sent.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOrganismoOficialCuentaRequest oOrganismoOficialCuentaValue, EntOrganismoOficialCuentaRequest oOrganismoOficialCuentaFilter, AsyncCallback callback, object state);
        
        long EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta, AsyncCallback callback, object state);
        
        List<EntOrganismoOficialCuentaModel> EndGet(IAsyncResult asyncResult);
        
        /// <summary>
        /// Asynchronous form of GetItem, finished by EndGetItem, which yields a request-typed
        /// object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta, AsyncCallback callback, object state);
        
        EntOrganismoOficialCuentaRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOrganismoOficialCuentaRequest oOrganismoOficialCuenta, AsyncCallback callback, object state);
        
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }    
}
