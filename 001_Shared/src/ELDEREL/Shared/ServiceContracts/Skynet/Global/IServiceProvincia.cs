/*
 * Declares the WCF service contract for EntProvinciaRequest records. It offers add, update, delete
 * and read operations, each both as a blocking call and as a Begin/End asynchronous pair. Its
 * GetRange differs from the other contracts: it takes no request object, only a date window and
 * the pLoadSinonimos flag. There is no list-of-requests read here. Write operations list
 * ValidationFaultException; reads list only the generic, timeout and permission faults.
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
    public interface IServiceProvincia
    {
        /// <summary>
        /// The long returned by Add, Update and Delete is all the caller gets back. The record
        /// itself has to be read again through Get or GetItem.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Add(EntProvinciaRequest pValues);
        /// <summary>
        /// pValues holds what to write and pFilter selects the target. Both use
        /// EntProvinciaRequest, so the compiler cannot catch them being passed in the wrong order.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Update(EntProvinciaRequest pValues, EntProvinciaRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProvinciaModel> Get(EntProvinciaRequest pFilter);
        /// <summary>
        /// Returns the request type, not EntProvinciaModel.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntProvinciaRequest GetItem(EntProvinciaRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Delete(EntProvinciaRequest pFilter);
        /// <summary>
        /// No EntProvinciaRequest parameter appears here, so a date-window read cannot be narrowed
        /// by a filter object. Only the two dates and pLoadSinonimos reach the service.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProvinciaModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSinonimos);
        /// <summary>
        /// The same pLoadSinonimos flag as GetRange, but here it is combined with a filter object
        /// instead of a date window.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProvinciaModel> GetWithSubItems(EntProvinciaRequest pFilter, bool pLoadSinonimos);

        /// <summary>
        /// AsyncPattern = true makes WCF treat BeginAdd/EndAdd as the operation Add, so it shares
        /// its name with the blocking Add above.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProvinciaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Pass the IAsyncResult from BeginAdd. This returns Add's long or rethrows the fault the
        /// call raised.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProvinciaRequest pValues, EntProvinciaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProvinciaRequest pFilter, AsyncCallback callback, object state);
        List<EntProvinciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProvinciaRequest pFilter, AsyncCallback callback, object state);
        EntProvinciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProvinciaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Like the blocking GetRange, it carries no filter object; callback and state follow the
        /// flag.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSinonimos, AsyncCallback callback, object state);
        List<EntProvinciaModel> EndGetRange(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProvinciaRequest pFilter, bool pLoadSinonimos, AsyncCallback callback, object state);
        List<EntProvinciaModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
