/*
 * Declares the WCF contract for EntCicaAs400 records: add, update, get, single-item get and
 * delete. Each operation is offered synchronously and as a Begin/End asynchronous pair that maps
 * to the same operation name. No operation takes a user token, so each call carries only request
 * objects. GetItem returns the request type, while Get returns a list of EntCicaAs400Model.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Gen;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServiceCicasAs400
    {
        /// <summary>
        /// The write operations list ValidationFaultException among their faults; the read
        /// operations below list only the other three fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCicaAs400Request oCicasAs400);

        /// <summary>
        /// Both parameters are EntCicaAs400Request, so swapping the value and filter arguments
        /// compiles without error.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCicaAs400Request oCicasAs400Value, EntCicaAs400Request oCicasAs400Filter);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCicaAs400Model> Get(EntCicaAs400Request oCicasAs400);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCicaAs400Request GetItem(EntCicaAs400Request oCicasAs400);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCicaAs400Request oCicasAs400);

        /// <summary>
        /// Each Begin method returns an IAsyncResult that the caller must pass to the matching End
        /// method. That End method blocks until the call completes and then returns the same type
        /// as the synchronous operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCicaAs400Request oCicasAs400, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCicaAs400Request oCicasAs400Value, EntCicaAs400Request oCicasAs400Filter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCicaAs400Request oCicasAs400, AsyncCallback callback, object state);
        List<EntCicaAs400Model> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCicaAs400Request oCicasAs400, AsyncCallback callback, object state);
        EntCicaAs400Request EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCicaAs400Request oCicasAs400, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
