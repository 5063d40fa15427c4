/*
 * Declares the WCF contract for adding, updating, reading and deleting records described by
 * EntImpuestoBienRequest. Each of the five blocking operations has a Begin/End pair under the
 * IAsyncResult pattern that WCF exposes as the same operation once the Begin prefix is removed.
 * Add, Update and Delete list a validation fault besides timeout, generic and permission faults,
 * while Get and GetItem list only those three.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;


namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceImpuestoBien
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntImpuestoBienRequest pValues);

        /// <summary>
        /// Both arguments use the same request type, so the compiler cannot catch a swap between
        /// the values and the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntImpuestoBienRequest pValues, EntImpuestoBienRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImpuestoBienModel> Get(EntImpuestoBienRequest pFilter);

        /// <summary>
        /// Returns one request-type object instead of the model list that Get returns for the same
        /// kind of filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntImpuestoBienRequest GetItem(EntImpuestoBienRequest pFilter);

        /// <summary>
        /// Declares the same four fault types as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntImpuestoBienRequest pFilter);

        /// <summary>
        /// The Begin form adds an AsyncCallback and a state object after the synchronous inputs,
        /// and the result is read back through EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntImpuestoBienRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// WCF pairs this method with BeginAdd by its name and needs no OperationContract attribute
        /// on it, so both names must change together.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntImpuestoBienRequest pValues, EntImpuestoBienRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntImpuestoBienRequest pFilter, AsyncCallback callback, object state);
        List<EntImpuestoBienModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntImpuestoBienRequest pFilter, AsyncCallback callback, object state);
        EntImpuestoBienRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntImpuestoBienRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

    }    
}
