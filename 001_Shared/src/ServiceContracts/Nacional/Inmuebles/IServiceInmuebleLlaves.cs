/*
 * Declares a WCF contract for add, update, list, single-item read and delete on
 * EntInmuebleLlavesRequest, plus a GetCount operation. Each operation except GetCount also has a
 * Begin/End pair that WCF binds to the same operation name. No operation takes a user token, and
 * the writing calls list ValidationFaultException while the reads do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Only OperationContract members become operations; End methods are found by name from their
    /// Begin methods.
    /// </summary>
    [ServiceContract]
    public interface IServiceInmuebleLlaves
    {
        #region Methodos

        #region Add

        /// <summary>
        /// Returns a long; invalid values can come back as a ValidationFaultException detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntInmuebleLlavesRequest pValues);
        #endregion

        #region Update

        /// <summary>
        /// pValues holds new values and pFilter selects the target; both share one type, so a
        /// GetItem result can be passed as pValues.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntInmuebleLlavesRequest pValues, EntInmuebleLlavesRequest pFilter);
        #endregion

        #region Get
        /// <summary>
        /// Returns the Model type, while GetItem returns the Request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleLlavesModel> Get(EntInmuebleLlavesRequest pFilter);
        #endregion

        #region Get Item

        /// <summary>
        /// Its result has the type Update and Delete accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntInmuebleLlavesRequest GetItem(EntInmuebleLlavesRequest pFilter);
        #endregion

        #region Delete

        /// <summary>
        /// Removes what pFilter selects and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntInmuebleLlavesRequest pFilter);

        #endregion

        /// <summary>
        /// Takes the same filter type as Get but returns a long; it is the only operation here
        /// without a Begin/End twin, so async callers have no matching form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long GetCount(EntInmuebleLlavesRequest pFilter);


        #region Asincronos

        #region Add

        /// <summary>
        /// Binds to the operation Add, so its inputs must match the synchronous Add in number and
        /// type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmuebleLlavesRequest pValues,
            AsyncCallback callback, object state);

        /// <summary>
        /// Takes the IAsyncResult from BeginAdd; faults surface here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update

        /// <summary>
        /// Same inputs as Update, then callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmuebleLlavesRequest pValues, EntInmuebleLlavesRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same long as Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Get
        /// <summary>
        /// Async form of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmuebleLlavesRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Same list type as Get.
        /// </summary>
        List<EntInmuebleLlavesModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region Get Item
        
        /// <summary>
        /// Async form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmuebleLlavesRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the Request type, like GetItem.
        /// </summary>
        EntInmuebleLlavesRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region Delete

        
        /// <summary>
        /// Async form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmuebleLlavesRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same long as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
        #endregion
    }
}
