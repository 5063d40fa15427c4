/*
 * Declares the WCF operations for adding, updating, reading, deleting and date-range querying
 * EntUsuarioRequest records. Results come back as EntUsuarioModel lists, Int64 values or a single
 * EntUsuarioRequest. Each operation appears twice. The synchronous method carries the fault
 * contracts, and a Begin/End pair marked AsyncPattern maps to the same operation name once WCF
 * drops the Begin prefix. A caller using the async form must hand the IAsyncResult from a Begin
 * call to the matching End call to obtain the result or the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// These signatures are the wire contract, so renaming a method or changing a parameter changes
    /// the operation or message that generated client proxies depend on.
    /// </summary>
    [ServiceContract]
    public interface IServiceUsuario
    {

        #region Sync

        #region Add

        /// <summary>
        /// Each FaultContract attribute declares a fault detail type that the operation may return,
        /// which clients can catch as FaultException of that type.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntUsuarioRequest pValues);

        #endregion Add

        #region Update

        /// <summary>
        /// pValues and pFilter share the type EntUsuarioRequest, so a call site that swaps them
        /// still compiles.
        /// </summary>
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntUsuarioRequest pValues, EntUsuarioRequest pFilter);

        #endregion Update

        #region Get

        /// <summary>
        /// Unlike Add, Update and Delete, reads declare no ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntUsuarioModel> Get(EntUsuarioRequest pFilter);

        /// <summary>
        /// GetItem returns the request type EntUsuarioRequest, not the EntUsuarioModel that Get
        /// returns in a list.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntUsuarioRequest GetItem(EntUsuarioRequest pFilter);

        #endregion Get

        #region Delete

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntUsuarioRequest pFilter);

        #endregion Delete

        #region GetRange

        /// <summary>
        /// Only this GetRange in the file takes a filter after the two dates, and the parameter
        /// order dateFrom, dateTo, pFilter is part of the message contract.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntUsuarioModel> GetRange(DateTime dateFrom, DateTime dateTo, EntUsuarioRequest pFilter);

        #endregion GetRange

        /// <summary>
        /// The two bool switches are positional, and the async version repeats them in the same
        /// order before the callback and state.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntUsuarioModel> GetWithSubItems(EntUsuarioRequest pUsuario, bool pLoadUnidadesOperativas, bool pIncluirEliminados);

        #endregion Sync

        #region Async

        #region Add

        /// <summary>
        /// WCF pairs BeginAdd with EndAdd and the sync Add through the shared name Add, which is
        /// why only the Begin method carries OperationContract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUsuarioRequest pValues, AsyncCallback callback, Object state);

        /// <summary>
        /// EndAdd returns the same Int64 as the sync Add, and it must receive the IAsyncResult from
        /// BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion Add

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUsuarioRequest pValues, EntUsuarioRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion Update

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntUsuarioRequest pFilter, AsyncCallback callback, Object state);

        List<EntUsuarioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUsuarioRequest pFilter, AsyncCallback callback, Object state);

        EntUsuarioRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Get

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUsuarioRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion Delete

        #region GetRange

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntUsuarioRequest pFilter, AsyncCallback callback, Object state);

        List<EntUsuarioModel> EndGetRange(IAsyncResult asyncResult);

        #endregion GetRange

        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntUsuarioRequest pUsuario, bool pLoadUnidadesOperativas, bool pIncluirEliminados, AsyncCallback callback, Object state);

        List<EntUsuarioModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion Async
        
    }




}
