/*
 * Declares the WCF contract for grupo parentesco records. It offers add, update, get, get-one,
 * delete, date-range and sub-item reads, each both as a synchronous operation and as a Begin/End
 * pair. Input and single-item results travel as EntGrupoParentescoRequest, and multi-item reads
 * return lists of EntGrupoParentescoModel. Of the synchronous operations, only Add, Update and
 * Delete list ValidationFaultException. A Begin call returns an IAsyncResult, and that result must
 * be handed to the matching End call to get the value or the fault.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Git
{
    /// <summary>
    /// ServiceContract exposes the interface to WCF, and operation names default to method names.
    /// For the AsyncPattern pairs, the Begin prefix is dropped, so BeginAdd maps to the operation
    /// name Add.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoParentesco
    {
        /// <summary>
        /// Each FaultContract lets the service send that exception type as a typed SOAP fault,
        /// which the client catches as FaultException of that type. A fault type not listed reaches
        /// the client only as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntGrupoParentescoRequest pValues);

        /// <summary>
        /// Values and filter are two separate instances of the same request type. Because both have
        /// one shape, either can be built from the other or from a GetItem result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntGrupoParentescoRequest pValues, EntGrupoParentescoRequest pFilter);

        /// <summary>
        /// Read operations here declare no ValidationFaultException, so the client cannot receive a
        /// typed validation fault from them. The boolean travels beside the filter in the same
        /// message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParentescoModel> Get(EntGrupoParentescoRequest pFilter, bool pLoadGrupoParentescoRegion);
        /// <summary>
        /// Returns the request type rather than the model type. The result can therefore be passed
        /// straight back as an argument to Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoParentescoRequest GetItem(EntGrupoParentescoRequest pFilter);

        /// <summary>
        /// Takes only a filter, so the request type is the one input shape for adding, updating,
        /// reading and deleting.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntGrupoParentescoRequest pFilter);

        /// <summary>
        /// Takes two plain dates and no request object, so it cannot be narrowed by any other
        /// field.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParentescoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParentescoModel> GetWithSubItems(EntGrupoParentescoRequest pValues, Boolean pLoadRegiones);



        /// <summary>
        /// AsyncPattern makes BeginAdd and EndAdd one asynchronous form of Add. The callback runs
        /// when the call completes, and state comes back through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoParentescoRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Has no attribute of its own, because WCF pairs it with BeginAdd by name. Called with the
        /// IAsyncResult from BeginAdd, it waits for completion if needed and then returns the value
        /// or throws the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoParentescoRequest pValues, EntGrupoParentescoRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// The parameters before callback and state keep the order of Get, including the boolean
        /// flag.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoParentescoRequest pFilter, Boolean pLoadGrupoParentescoRegion, AsyncCallback callback, Object state);
        List<EntGrupoParentescoModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoParentescoRequest pFilter, AsyncCallback callback, Object state);
        EntGrupoParentescoRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoParentescoRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntGrupoParentescoModel> EndGetRange(IAsyncResult asyncResult);
        /// <summary>
        /// Mirrors GetWithSubItems, so the End call yields the same list type as the synchronous
        /// read.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGrupoParentescoRequest pValues, Boolean pLoadRegiones, AsyncCallback callback, Object state);
        List<EntGrupoParentescoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
