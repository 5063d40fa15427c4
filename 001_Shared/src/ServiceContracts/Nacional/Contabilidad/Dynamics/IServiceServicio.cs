/*
 * Declares a WCF service contract for adding, updating, querying, fetching one item and deleting
 * EntServicioRequest data, with no argument besides the requests. Each synchronous operation has a
 * Begin/End pair marked AsyncPattern. WCF strips the Begin prefix, so each pair maps to the same
 * operation name as its synchronous form, and a client may call either. The End method must
 * receive the IAsyncResult returned by its own Begin call. It yields the same type the synchronous
 * form returns.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ServiceModel;

using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad.Dynamics;
#endregion

namespace Shared.ServiceContracts.Nacional.Contabilidad.Dynamics
{
    /// <summary>
    /// Only the fault types listed on an operation can reach its callers as typed faults. Add,
    /// Update and Delete list ValidationFaultException, while Get and GetItem list only the other
    /// three.
    /// </summary>
    [ServiceContract]
    public interface IServiceServicio
    {
        #region Synchronics

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntServicioRequest oServicio);
        /// <summary>
        /// Takes two requests of the same type, passed as the value first and the filter second.
        /// Because both share a type, a call with the two swapped still compiles, so the order must
        /// match the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntServicioRequest oServicioValue, EntServicioRequest oServicioFilter);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntServicioModel> Get(EntServicioRequest oServicio);
        /// <summary>
        /// Returns EntServicioRequest rather than EntServicioModel, so its result has the type that
        /// Update and Delete take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntServicioRequest GetItem(EntServicioRequest oServicio);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntServicioRequest oServicio);
        #endregion        

        #region Asynchronous support
        /// <summary>
        /// BeginAdd returns at once without waiting for Add to finish. The callback runs when the
        /// call completes, and state comes back as AsyncState on the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntServicioRequest oServicio, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract, since WCF expects the attribute only on the
        /// Begin half of an AsyncPattern pair.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntServicioRequest oServicioValue, EntServicioRequest oServicioFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntServicioRequest oServicio, AsyncCallback callback, object state);
        List<EntServicioModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntServicioRequest oServicio, AsyncCallback callback, object state);
        EntServicioRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntServicioRequest oServicio, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
