/*
 * Declares the WCF service contract for DocumentacionFirma records. It has add, update, list,
 * fetch one and delete operations, each also exposed as a Begin/End asynchronous pair. Writes take
 * a values request and reads and deletes take a filter request, all of type
 * EntDocumentacionFirmaRequest. Get returns a list of EntDocumentacionFirmaModel, while GetItem
 * returns one request object.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System.Collections.Generic;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceDocumentacionFirma
    {
        /// <summary>
        /// Only the listed fault types reach a client as typed FaultException instances. The order
        /// of the attributes is not significant.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDocumentacionFirmaRequest pValues);

        /// <summary>
        /// The first argument holds the values and the second the filter. Both are the same type,
        /// so swapping them compiles but reverses their roles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntDocumentacionFirmaRequest pValues,
           EntDocumentacionFirmaRequest pFilter);

        /// <summary>
        /// ValidationFaultException is declared only on the operations that write data, not on this
        /// read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDocumentacionFirmaModel> Get(EntDocumentacionFirmaRequest pFilter);

        /// <summary>
        /// OperationContract may appear after the FaultContract attributes without any change in
        /// meaning. This operation returns a request object, not a model.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntDocumentacionFirmaRequest GetItem(EntDocumentacionFirmaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntDocumentacionFirmaRequest pFilter);


    #region Async Methods

        /// <summary>
        /// AsyncPattern lets WCF map this Begin/End pair onto the same Add operation as the
        /// synchronous method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDocumentacionFirmaRequest pValues, AsyncCallback callback,
            object state);

        /// <summary>
        /// Completes BeginAdd from the IAsyncResult it returned and yields the long result. It
        /// needs no OperationContract because WCF pairs it by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDocumentacionFirmaRequest pValues, EntDocumentacionFirmaRequest pFilter, AsyncCallback callback,
            object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDocumentacionFirmaRequest pFilter, AsyncCallback callback, object state);

        List<EntDocumentacionFirmaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDocumentacionFirmaRequest pFilter, AsyncCallback callback, object state);

        EntDocumentacionFirmaRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// Like the synchronous Delete, this takes the filter request, followed by the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDocumentacionFirmaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
