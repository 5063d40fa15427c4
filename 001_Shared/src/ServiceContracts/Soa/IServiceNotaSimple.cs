/*
 * Declares the WCF contract for adding, updating, reading and deleting records described by
 * EntNotaSimpleRequest. Reads return either models through Get or request objects through GetItem
 * and GetListItem. Each of the six blocking operations has a Begin/End pair under the IAsyncResult
 * pattern that WCF maps to the same operation name. Add, Update and Delete declare a validation
 * fault besides timeout, generic and permission faults, and the reads declare only those three.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Soa;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceNotaSimple
    {
        /// <summary>
        /// These attributes declare the fault detail types the service may return, so clients
        /// generated from this contract can catch them as FaultException of the matching type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntNotaSimpleRequest pValues);

        /// <summary>
        /// Both arguments are EntNotaSimpleRequest, so passing the filter first still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntNotaSimpleRequest pValues, EntNotaSimpleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntNotaSimpleModel> Get(EntNotaSimpleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntNotaSimpleRequest GetItem(EntNotaSimpleRequest pFilter);

        /// <summary>
        /// Delete uses the same four-fault set as the other write operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntNotaSimpleRequest pFilter);

        /// <summary>
        /// Returns a list of request objects, unlike Get, which returns a list of models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntNotaSimpleRequest> GetListItem(EntNotaSimpleRequest pFilter);

        /// <summary>
        /// The async Begin method adds a callback and caller state after the request, and EndAdd
        /// must receive its IAsyncResult to deliver the result or rethrow a fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntNotaSimpleRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntNotaSimpleRequest pValues, EntNotaSimpleRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntNotaSimpleRequest pFilter, AsyncCallback callback, object state);
        List<EntNotaSimpleModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntNotaSimpleRequest pFilter, AsyncCallback callback, object state);
        EntNotaSimpleRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntNotaSimpleRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntNotaSimpleRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// As with the other End methods, WCF links this to BeginGetListItem by name and needs no
        /// OperationContract attribute on it.
        /// </summary>
        List<EntNotaSimpleRequest> EndGetListItem(IAsyncResult asyncResult);

    }    
}
