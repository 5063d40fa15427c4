/*
 * Declares the WCF contract for EntMinusvalia records, with Add, Update, Delete, Get, GetItem and
 * a date-range GetRange. Each operation is also offered as a Begin/End asynchronous pair. The
 * Begin method returns an IAsyncResult that must be passed to the matching End method to get the
 * result or fault. Add, Update and Delete declare ValidationFaultException, and all six operations
 * declare timeout, generic and permission faults.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{

    [ServiceContract]
    public interface IServiceMinusvalia
    {
        /// <summary>
        /// OperationContract appears last among the attributes here. Attribute order does not
        /// affect the contract.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntMinusvaliaRequest pValues);


        /// <summary>
        /// Takes two EntMinusvaliaRequest arguments, named as values and filter. Their types are
        /// identical, so swapping them still compiles.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntMinusvaliaRequest pValues, EntMinusvaliaRequest pFilter);


        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntMinusvaliaModel> Get(EntMinusvaliaRequest pFilter);


        /// <summary>
        /// Returns the request type, not EntMinusvaliaModel.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntMinusvaliaRequest GetItem(EntMinusvaliaRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntMinusvaliaRequest pFilter);



        /// <summary>
        /// Takes just the two date bounds, with no bool flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntMinusvaliaModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// Takes Add's argument followed by an AsyncCallback and a state object. EndAdd completes
        /// the call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntMinusvaliaRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntMinusvaliaRequest pValues, EntMinusvaliaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// long and Int64 are the same type, so this matches Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntMinusvaliaRequest pFilter, AsyncCallback callback, object state);
        List<EntMinusvaliaModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntMinusvaliaRequest pFilter, AsyncCallback callback, object state);
        EntMinusvaliaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntMinusvaliaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntMinusvaliaModel> EndGetRange(IAsyncResult asyncResult);
    }
}
