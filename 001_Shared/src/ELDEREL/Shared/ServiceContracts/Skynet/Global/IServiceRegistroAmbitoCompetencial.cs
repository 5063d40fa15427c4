/*
 * Declares the WCF service contract for EntRegistroAmbitoCompetencialRequest records, as a
 * blocking call and a Begin/End asynchronous pair per operation. Unlike the other contracts shown
 * here, it has no sub-item reads. Its GetRange takes only a date window, with no filter object or
 * flags. Add, Update and Delete return a long and list ValidationFaultException; reads list only
 * the generic, timeout and permission faults.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceRegistroAmbitoCompetencial
    {
        /// <summary>
        /// Clients can catch each listed fault detail type as a typed fault from this operation.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Add(EntRegistroAmbitoCompetencialRequest pValues);
        /// <summary>
        /// pValues is what to write and pFilter picks the target. Both share one type, so their
        /// order matters to the caller, not to the compiler.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Update(EntRegistroAmbitoCompetencialRequest pValues, EntRegistroAmbitoCompetencialRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntRegistroAmbitoCompetencialModel> Get(EntRegistroAmbitoCompetencialRequest pFilter);
        /// <summary>
        /// Returns the request type rather than EntRegistroAmbitoCompetencialModel.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntRegistroAmbitoCompetencialRequest GetItem(EntRegistroAmbitoCompetencialRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Delete(EntRegistroAmbitoCompetencialRequest pFilter);
        /// <summary>
        /// Only the two dates reach the service. There is no way through this operation to narrow
        /// the result by other fields.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntRegistroAmbitoCompetencialModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// AsyncPattern = true makes WCF name this pair Add by dropping the Begin prefix, matching
        /// the blocking Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntRegistroAmbitoCompetencialRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute. This one takes BeginAdd's IAsyncResult
        /// and returns Add's long, or rethrows the call's fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntRegistroAmbitoCompetencialRequest pValues, EntRegistroAmbitoCompetencialRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntRegistroAmbitoCompetencialRequest pFilter, AsyncCallback callback, object state);
        List<EntRegistroAmbitoCompetencialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntRegistroAmbitoCompetencialRequest pFilter, AsyncCallback callback, object state);
        EntRegistroAmbitoCompetencialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntRegistroAmbitoCompetencialRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Callback and state follow the same two dates as the blocking GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same model list as the blocking GetRange once the call started by
        /// BeginGetRange finishes.
        /// </summary>
        List<EntRegistroAmbitoCompetencialModel> EndGetRange(IAsyncResult asyncResult);
    }
}
