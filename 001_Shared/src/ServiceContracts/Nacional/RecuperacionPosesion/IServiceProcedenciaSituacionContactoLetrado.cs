/*
 * Declares a WCF service contract for EntProcedenciaSituacionContactoLetrado records, with
 * blocking operations to add, update, list, fetch one and delete. Each operation has a matching
 * Begin/End pair for asynchronous clients. Requests travel as
 * EntProcedenciaSituacionContactoLetradoRequest, and Get returns
 * EntProcedenciaSituacionContactoLetradoModel items. Only the blocking methods declare the typed
 * faults a client may receive.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceProcedenciaSituacionContactoLetrado
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado);

        /// <summary>
        /// The first argument is named as the values to write and the second as the filter; both
        /// are the same type, so swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetradoValue, EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetradoFilter);

        /// <summary>
        /// Get declares only the generic, timeout and permission faults, and returns a list of
        /// models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProcedenciaSituacionContactoLetradoModel> Get(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado);

        /// <summary>
        /// GetItem hands back the request type, not a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProcedenciaSituacionContactoLetradoRequest GetItem(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado);

        #region Async Methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Both request objects come before the callback and state. The state object is returned to
        /// the caller on the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetradoValue, EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetradoFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Must be given the IAsyncResult from BeginUpdate. It returns the same Int64 as the
        /// blocking Update.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Ends a BeginGet call and yields the same model list as Get.
        /// </summary>
        List<EntProcedenciaSituacionContactoLetradoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado, AsyncCallback callback, object state);
        EntProcedenciaSituacionContactoLetradoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaSituacionContactoLetradoRequest oProcedenciaSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. Because the pair carries no FaultContract attributes, its typed
        /// faults are declared only on the blocking Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
