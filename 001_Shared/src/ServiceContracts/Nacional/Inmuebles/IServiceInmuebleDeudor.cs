/*
 * Declares a WCF contract for add, update, list, single-item read and delete on
 * EntInmuebleDeudorRequest, each also offered as a Begin/End pair bound to the same operation
 * name. Unlike IServiceInmueble, no operation takes a StreamedServiceUserToken. The writing calls
 * list ValidationFaultException, while Get and GetItem do not.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Only OperationContract members become operations; the End methods are matched to their Begin
    /// methods by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceInmuebleDeudor
    {
        #region Metodos

        #region Add
        /// <summary>
        /// Returns a long; invalid values can come back as a ValidationFaultException detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
		long Add(EntInmuebleDeudorRequest pValues);
        #endregion

        #region Update
        /// <summary>
        /// pValues holds the new values and pFilter selects the target; both share one type.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
		long Update(EntInmuebleDeudorRequest pValues, EntInmuebleDeudorRequest pFilter);
        #endregion

        #region Get
        /// <summary>
        /// Returns the Model type, unlike GetItem, which returns the Request type.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntInmuebleDeudorModel> Get(EntInmuebleDeudorRequest pFilter);
        #endregion

        #region Get Item
        /// <summary>
        /// Its result has the type Update and Delete accept.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntInmuebleDeudorRequest GetItem(EntInmuebleDeudorRequest pFilter);
        #endregion

        #region Delete
        /// <summary>
        /// Removes what pFilter selects and returns a long.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
		long Delete(EntInmuebleDeudorRequest pFilter);
        #endregion

        #region Asincronos

        #region Add

        /// <summary>
        /// Binds to the operation Add, so its inputs must match the synchronous Add in number and
        /// type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmuebleDeudorRequest pValues,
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
        IAsyncResult BeginUpdate(EntInmuebleDeudorRequest pValues, EntInmuebleDeudorRequest pFilter,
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
        IAsyncResult BeginGet(EntInmuebleDeudorRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Same list type as Get.
        /// </summary>
        List<EntInmuebleDeudorModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region Get Item
        /// <summary>
        /// Async form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmuebleDeudorRequest pFilter,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the Request type, like GetItem.
        /// </summary>
        EntInmuebleDeudorRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region Delete

        /// <summary>
        /// Async form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmuebleDeudorRequest pFilter,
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
