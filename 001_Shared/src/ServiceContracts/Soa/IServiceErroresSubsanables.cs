/*
 * Declares the WCF contract for a service that adds, updates and reads records described by
 * EntErroresSubsanablesAncertRequest, and each call passes a StreamedServiceUserToken alongside
 * its data. Every blocking operation has a Begin/End counterpart under the IAsyncResult pattern,
 * which WCF exposes under the same operation name once the Begin prefix is dropped. Add and Update
 * declare a validation fault as well as timeout, generic and permission faults, while the three
 * reads declare only the last three.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Soa;
using Shared.Security;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceErroresSubsanables
    {
        /// <summary>
        /// Each FaultContract attribute names a detail type the service may send back as a typed
        /// SOAP fault, so clients generated from this contract can catch it as FaultException of
        /// that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntErroresSubsanablesAncertRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Both request arguments have the same type, so a caller that swaps the values and filter
        /// arguments still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntErroresSubsanablesAncertRequest pGestionValue, EntErroresSubsanablesAncertRequest pGestionFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntErroresSubsanablesAncertModel> Get(EntErroresSubsanablesAncertRequest pGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a single request-type object, while Get returns a list of model objects for the
        /// same kind of argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntErroresSubsanablesAncertRequest GetItem(EntErroresSubsanablesAncertRequest pGestion, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntErroresSubsanablesAncertRequest> GetListItem(EntErroresSubsanablesAncertRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Takes the synchronous inputs plus a callback and a state object, and the caller hands
        /// the returned IAsyncResult to EndAdd to obtain the result or any fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntErroresSubsanablesAncertRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// The End method carries no OperationContract attribute because WCF pairs it with its
        /// Begin method by name, so renaming either half breaks the pairing.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntErroresSubsanablesAncertRequest pValues, EntErroresSubsanablesAncertRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntErroresSubsanablesAncertRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
         List<EntErroresSubsanablesAncertModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntErroresSubsanablesAncertRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntErroresSubsanablesAncertRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntErroresSubsanablesAncertRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntErroresSubsanablesAncertRequest> EndGetListItem(IAsyncResult asyncResult);
    }
}
