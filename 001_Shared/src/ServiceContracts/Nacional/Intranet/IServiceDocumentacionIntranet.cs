/*
 * Declares the WCF contract for intranet documentation entries and their attached files. Entries
 * are added, updated, listed, fetched one at a time and deleted through
 * EntDocumentacionIntranetRequest, and the write operations return a long. A second group handles
 * GenericFileModel files keyed by an entity code and, for lists, a TipoEntidadSeguridad. No
 * operation takes a user token. Most operations have Begin/End twins, but GetFile and GetFileModel
 * can only be called synchronously.
 */
using System;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Intranet;
using System.ServiceModel;
using Shared.Tipos;
using Generic.ModeledBusiness;
namespace Shared.ServiceContracts.Nacional.Intranet
{
    [ServiceContract]
    public interface IServiceDocumentacionIntranet
    {
        /// <summary>
        /// Returns a long from the service, and validation failures arrive as
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntDocumentacionIntranetRequest oDocumentacionIntranet);

        /// <summary>
        /// The first request carries the new values and the second selects the rows to change;
        /// swapping them changes which rows are targeted.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntDocumentacionIntranetRequest oDocumentacionIntranetValue, EntDocumentacionIntranetRequest oDocumentacionIntranetFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDocumentacionIntranetModel> Get(EntDocumentacionIntranetRequest oDocumentacionIntranet);

        /// <summary>
        /// Returns the request type rather than EntDocumentacionIntranetModel, so the caller gets
        /// back the same shape it sends to Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntDocumentacionIntranetRequest GetItem(EntDocumentacionIntranetRequest oDocumentacionIntranet);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntDocumentacionIntranetRequest oDocumentacionIntranet);


        /// <summary>
        /// Takes the whole file list together with the entity code and type, and returns nothing.
        /// The service side decides what changes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        void EditFileList(List<GenericFileModel> pFileList, int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad);

        /// <summary>
        /// Looks up a single file using a GenericFileModel plus an entity code, with no entity
        /// type, unlike GetFileList.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        GenericFileModel GetFile(GenericFileModel pFile, int pCodigoEntidad);

        /// <summary>
        /// Takes only the entity code and returns one GenericFileModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        GenericFileModel GetFileModel(int pCodigoEntidad);

        /// <summary>
        /// Filters by both entity code and TipoEntidadSeguridad.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        List<GenericFileModel> GetFileList(int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad);


        #region Metodos asíncronos

        /// <summary>
        /// Each Begin/End pair below maps by name to the synchronous operation of the same name, so
        /// its parameters must match it in type and order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDocumentacionIntranetRequest oDocumentacionIntranet, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDocumentacionIntranetRequest oDocumentacionIntranetValue, EntDocumentacionIntranetRequest oDocumentacionIntranetFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDocumentacionIntranetRequest oDocumentacionIntranet, AsyncCallback callback, object state);
        List<EntDocumentacionIntranetModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDocumentacionIntranetRequest oDocumentacionIntranet, AsyncCallback callback, object state);
        EntDocumentacionIntranetRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDocumentacionIntranetRequest oDocumentacionIntranet, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the synchronous argument order, with callback and state added last;
        /// EndEditFileList returns nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEditFileList(List<GenericFileModel> pFileList, int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad, AsyncCallback callback, object state);
        void EndEditFileList(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFileList(int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad, AsyncCallback callback, object state);
        List<GenericFileModel> EndGetFileList(IAsyncResult asyncResult);

        #endregion region
    }
}
