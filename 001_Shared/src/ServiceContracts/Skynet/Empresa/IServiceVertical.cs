/*
 * Exposes, as a WCF service contract, create, update, read and delete operations over
 * EntVerticalRequest and EntVerticalModel data, plus a query between two dates. The blocking
 * methods declare the faults a client may receive. Each Begin/End pair marked AsyncPattern is
 * bound by WCF to the operation of the same name, and its End method must receive the IAsyncResult
 * from the matching Begin. Get and GetRange return lists of models, while GetItem returns one
 * request-typed object.
 */
namespace Shared.ServiceContracts.Skynet.Empresa
{
    using Generic.ExceptionFault;
    using Generic.Validation;
    using Shared.BusinessLogic.Skynet.Empresa;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IServiceVertical
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntVerticalRequest pValues);

        /// <summary>
        /// Both parameters share one type: pValues holds what to write and pFilter picks the target
        /// records.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntVerticalRequest pValues, EntVerticalRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntVerticalModel> Get(EntVerticalRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntVerticalRequest GetItem(EntVerticalRequest pFilter);

        /// <summary>
        /// Delete, like Add and Update, declares ValidationFaultException, which the read
        /// operations do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntVerticalRequest pFilter);



        /// <summary>
        /// Returns at once with an IAsyncResult; callback and state are handed back when the call
        /// finishes, and EndAdd then yields the long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntVerticalRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntVerticalRequest pValues, EntVerticalRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntVerticalRequest pFilter, AsyncCallback callback, object state);

        List<EntVerticalModel> EndGet(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntVerticalRequest pFilter, AsyncCallback callback, object state);
        
        EntVerticalRequest EndGetItem(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntVerticalRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);




        /// <summary>
        /// Takes two DateTime bounds instead of a request filter. It declares only timeout, generic
        /// and permission faults, with no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntVerticalModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        /// <summary>
        /// Asynchronous form of GetRange; EndGetRange returns the same list of models.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, System.AsyncCallback callback, object state);

        List<EntVerticalModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
