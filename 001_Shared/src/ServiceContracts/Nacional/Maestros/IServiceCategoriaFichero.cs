/*
 * Declares the WCF service contract for EntCategoriaFichero records, with the same five operations
 * as the other contracts in this namespace. Add, Update and Delete return a long, Get returns a
 * list of EntCategoriaFicheroModel, and GetItem returns one EntCategoriaFicheroRequest. Each is
 * paired with a Begin/End form bound to the same operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;


namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// No Name or Namespace is set, so WCF publishes the contract under the interface name
    /// IServiceCategoriaFichero and its default namespace. Renaming the interface therefore changes
    /// what clients and configuration must match.
    /// </summary>
    [ServiceContract()]
    public interface IServiceCategoriaFichero
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCategoriaFicheroRequest oCategoriaFichero);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCategoriaFicheroRequest oCategoriaFicheroValue, EntCategoriaFicheroRequest oCategoriaFicheroFilter);

        /// <summary>
        /// As a read, Get declares no ValidationFaultException, so only the generic, permission and
        /// timeout faults reach its callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCategoriaFicheroModel> Get(EntCategoriaFicheroRequest oCategoriaFichero);    

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCategoriaFicheroRequest GetItem(EntCategoriaFicheroRequest oCategoriaFichero);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCategoriaFicheroRequest oCategoriaFichero);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCategoriaFicheroRequest oCategoriaFichero, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the value request and then the filter request, in the same order as Update,
        /// followed by the callback and state that every Begin method ends with.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCategoriaFicheroRequest oCategoriaFicheroValue, EntCategoriaFicheroRequest oCategoriaFicheroFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCategoriaFicheroRequest oCategoriaFichero, AsyncCallback callback, object state);
        List<EntCategoriaFicheroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCategoriaFicheroRequest oCategoriaFichero, AsyncCallback callback, object state);
        /// <summary>
        /// Once passed the IAsyncResult from BeginGetItem, returns what GetItem returns: one
        /// EntCategoriaFicheroRequest.
        /// </summary>
        EntCategoriaFicheroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCategoriaFicheroRequest oCategoriaFichero, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
