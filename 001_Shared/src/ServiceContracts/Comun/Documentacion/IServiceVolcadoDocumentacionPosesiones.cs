/*
 * Defines a WCF service contract over EntVolcadoDocumentacionPosesionesRequest and its Model type,
 * with Add, Update, Get, GetItem, GetListItem and Delete operations, each duplicated as a
 * Begin/End asynchronous pair. Get returns a list of Model objects, while GetItem and GetListItem
 * both take and return a single request object. Add, Update and Delete return a long. All
 * operations list the typed faults a client may receive, and only those three writes include
 * ValidationFaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Documentacion;

namespace Shared.ServiceContracts.Comun.Documentacion
{
    [ServiceContract]
    public interface IServiceVolcadoDocumentacionPosesiones
    {
        #region CRUD

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntVolcadoDocumentacionPosesionesRequest pValues);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntVolcadoDocumentacionPosesionesRequest pValues, EntVolcadoDocumentacionPosesionesRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntVolcadoDocumentacionPosesionesModel>
            Get(EntVolcadoDocumentacionPosesionesRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntVolcadoDocumentacionPosesionesRequest GetItem(EntVolcadoDocumentacionPosesionesRequest pFilter);

        /// <summary>
        /// GetListItem has the same signature as GetItem, one request in and one request out; the
        /// contract itself marks no other difference between them.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntVolcadoDocumentacionPosesionesRequest GetListItem(EntVolcadoDocumentacionPosesionesRequest pFilter);

        /// <summary>
        /// Delete lists the same four fault types as Add and Update, with ValidationFaultException
        /// placed last here. The order of FaultContract attributes does not change which faults are
        /// declared.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntVolcadoDocumentacionPosesionesRequest pFilter);
        #endregion

        #region Async

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntVolcadoDocumentacionPosesionesRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntVolcadoDocumentacionPosesionesRequest pValues, EntVolcadoDocumentacionPosesionesRequest pFilter,AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntVolcadoDocumentacionPosesionesRequest pFilter,AsyncCallback callback, object state);

        List<EntVolcadoDocumentacionPosesionesModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntVolcadoDocumentacionPosesionesRequest pFilter,AsyncCallback callback, object state);

        EntVolcadoDocumentacionPosesionesRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// BeginGetListItem and EndGetListItem give GetListItem the same asynchronous shape as
        /// GetItem; the End result is the single request object the operation returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntVolcadoDocumentacionPosesionesRequest pFilter,AsyncCallback callback, object state);

        EntVolcadoDocumentacionPosesionesRequest EndGetListItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntVolcadoDocumentacionPosesionesRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Each End method must be called with the IAsyncResult from its own Begin. It then returns
        /// the result or throws the fault the operation produced.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
