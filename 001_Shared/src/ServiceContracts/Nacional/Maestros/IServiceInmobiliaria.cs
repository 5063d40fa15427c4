/*
 * Declares the WCF contract for the Inmobiliaria record. Add, Update, Get, GetItem and Delete take
 * EntInmobiliariaRequest, and Get returns a list of EntInmobiliariaModel. Every operation has a
 * Begin/End form that joins the synchronous one through the name left after removing Begin. Update
 * takes two requests of the same type, and typed faults are declared only on the synchronous
 * members.
 */
using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// With no Name set, clients see the contract under the interface name itself.
    /// </summary>
    [ServiceContract]
    public interface IServiceInmobiliaria
    {
        /// <summary>
        /// Returns an Int64. A rejected request can reach the client as a typed
        /// ValidationFaultException fault, which it can catch separately from the general fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntInmobiliariaRequest oInmobiliaria);

        /// <summary>
        /// The first argument is the value and the second is the filter. Both have one type, so the
        /// compiler cannot catch them being passed in the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntInmobiliariaRequest oInmobiliariaValue, EntInmobiliariaRequest oInmobiliariaFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntInmobiliariaModel> Get(EntInmobiliariaRequest oInmobiliaria);

        /// <summary>
        /// GetItem returns EntInmobiliariaRequest, the same type it receives, unlike Get, which
        /// returns models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntInmobiliariaRequest GetItem(EntInmobiliariaRequest oInmobiliaria);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntInmobiliariaRequest oInmobiliaria);
        
        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmobiliariaRequest oInmobiliaria, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is linked to BeginAdd by name and needs the IAsyncResult that BeginAdd returned.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmobiliariaRequest oInmobiliariaValue, EntInmobiliariaRequest oInmobiliariaFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmobiliariaRequest oInmobiliaria, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntInmobiliariaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmobiliariaRequest oInmobiliaria, AsyncCallback callback, object state);
        EntInmobiliariaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmobiliariaRequest oInmobiliaria, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete returns the same Int64 as the synchronous Delete.
        /// </summary>
        System.Int64 EndDelete(IAsyncResult asyncResult);
    }
}
