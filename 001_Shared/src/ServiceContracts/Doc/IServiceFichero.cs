/*
 * Declares the WCF service contract for Fichero records. Its CRUD operations take
 * EntFicheroRequest as filter or values and return EntFicheroModel lists or a single request. It
 * adds four operations that work on GenericFileModel instances tied to an entity code,
 * pCodigoEntidad. EditFileList and GetFileList also take a TipoEntidadSeguridad to pick the entity
 * type. Every operation except GetFile and GetFileModel has a Begin/End pair for asynchronous
 * clients, so callers needing those two must use the synchronous form.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Doc;
using Shared.Security;
using Shared.Tipos;

namespace Shared.ServiceContracts.Doc
{
    /// <summary>
    /// The four GenericFileModel operations declare GenericFaultException, ValidationFaultException
    /// and PermissionNotFoundException but not TimeOutException. That leaves the CRUD operations as
    /// the only ones here that can send a typed TimeOutException fault.
    /// </summary>
    [ServiceContract]
    public interface IServiceFichero
    {
        /// <summary>
        /// Gets a list
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntFicheroModel> Get(EntFicheroRequest pFilter);

        /// <summary>
        /// Returns one element (the first) that matched with the filter.
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntFicheroRequest GetItem(EntFicheroRequest pFilter);

        /// <summary>
        /// Inserts an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntFicheroRequest pValues);

        /// <summary>
        /// Updates an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntFicheroRequest pValues, EntFicheroRequest pFilter);

        /// <summary>
        /// Deletes an entity
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntFicheroRequest pFilter);

        /// <summary>
        /// Edit entity list
        /// </summary>
        /// <param name="pFileList"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void EditFileList(List<GenericFileModel> pFileList, int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad);

        /// <summary>
        /// Get entity list
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<GenericFileModel> GetFileList(int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad);

        /// <summary>
        /// Obtiene el fichero asociado a una entidad
        /// </summary>
        /// <param name="pFile"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        GenericFileModel GetFile(GenericFileModel pFile, int pCodigoEntidad);

        /// <summary>
        /// Obtiene el fichero asociado a una entidad
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        GenericFileModel GetFileModel(int pCodigoEntidad);

        #region AsyncMethods
        /// <summary>
        /// WCF names this operation Add by dropping the Begin prefix and pairs it with EndAdd. The
        /// callback and state arguments are local to the caller and are not part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntFicheroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Carries no OperationContract attribute since it finishes the operation declared on
        /// BeginAdd. It must be given the IAsyncResult from BeginAdd and yields the same long as
        /// Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of Update, keeping the values-then-filter order of the synchronous method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFicheroRequest pValues, EntFicheroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate with the long result of Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFicheroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the EntFicheroModel list.
        /// </summary>
        List<EntFicheroModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFicheroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns EntFicheroRequest, the same type GetItem returns, not the model type.
        /// </summary>
        EntFicheroRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntFicheroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the long result of Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of EditFileList. The list, entity code and entity type come first in the same
        /// order as the synchronous call, followed by the local callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEditFileList(List<GenericFileModel> pFileList, int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad, AsyncCallback callback, object state);
        /// <summary>
        /// Returns void like EditFileList, but it must still be called to finish the call and to
        /// surface any fault the operation raised.
        /// </summary>
        void EndEditFileList(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of GetFileList, sending the entity code and TipoEntidadSeguridad.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFileList(int pCodigoEntidad, TipoEntidadSeguridad pTipoEntidad, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetFileList and returns the GenericFileModel list for that entity.
        /// </summary>
        List<GenericFileModel> EndGetFileList(IAsyncResult asyncResult);
        #endregion AsyncMethods
    }
}
