/*
 * Declares the WCF contract for grupo parentesco region records. It offers add, update, get,
 * get-one, delete and date-range reads, both synchronously and as Begin/End pairs.
 * EntGrupoParentescoRegionRequest carries inputs and single-item results, and lists of
 * EntGrupoParentescoRegionModel come back from multi-item reads. Only the synchronous Add, Update
 * and Delete declare ValidationFaultException.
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
    /// Each operation here is addressed by its method name, with the Begin prefix removed for
    /// asynchronous pairs.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoParentescoRegion
    {
        /// <summary>
        /// A fault type not listed on an operation arrives at the client only as a generic fault,
        /// not as FaultException of that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntGrupoParentescoRegionRequest pValues);

        /// <summary>
        /// The first request object holds the values to write and the second the matching criteria.
        /// Both use the same type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntGrupoParentescoRegionRequest pValues, EntGrupoParentescoRegionRequest pFilter);

        /// <summary>
        /// Unlike the grupo parentesco Get, this read takes no loading flag, so its message holds
        /// only the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParentescoRegionModel> Get(EntGrupoParentescoRegionRequest pFilter);
        /// <summary>
        /// The single item comes back as a request object, ready to reuse as a filter or values
        /// argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoParentescoRegionRequest GetItem(EntGrupoParentescoRegionRequest pFilter);

        /// <summary>
        /// Can raise a typed validation fault, like Add and Update, whereas the read operations
        /// cannot.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntGrupoParentescoRegionRequest pFilter);

        /// <summary>
        /// The range is given only by the two dates, with no other filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParentescoRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Pairs with EndAdd under the operation name Add. Callback and state are client-side
        /// extras and are not part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoParentescoRegionRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd; it blocks until completion and then
        /// returns the Int64 or rethrows the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoParentescoRegionRequest pValues, EntGrupoParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Carries only the filter, matching the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        List<EntGrupoParentescoRegionModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        EntGrupoParentescoRegionRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// The End call returns the same model list as the synchronous GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntGrupoParentescoRegionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
