/*
 * Declares a WCF service contract for EntBienDORNETECSolvencia records. It offers create, update,
 * delete and query operations, bulk variants of those, and operations that take a file as a byte
 * array with a codigoProcedencia and a fileName and return a string. Every operation except
 * ActualizacionMasiva takes a StreamedServiceUserToken, so the caller identifies itself on each
 * call rather than through session state. Several operations also have Begin/End pairs that share
 * the synchronous operation's wire name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC.Solvencia
{
    /// <summary>
    /// Each operation name is a separate WCF action, so methods with identical parameter lists
    /// remain distinct only by their names.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaBien
    {
        /// <summary>
        /// Takes a single request object and returns a long.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long Add(EntBienDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes two instances of the same request type, pValues and pFilter, so the caller must
        /// put each set of fields in the right argument.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long Update(EntBienDORNETECSolvenciaRequest pValues, EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// AddMasivo, UpdateMasivo and DeleteMasivo have the same parameter lists as Add, Update
        /// and Delete. The client chooses the bulk or single behavior only by which operation name
        /// it calls.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long AddMasivo(EntBienDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long UpdateMasivo(EntBienDORNETECSolvenciaRequest pValues, EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        long DeleteMasivo(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Filters with the request type but returns model objects.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        List<EntBienDORNETECSolvenciaModel> Get(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Adds a pLoadTitularAdicional flag to the Get parameters. Unlike Get, it declares no
        /// ValidationFaultException.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        List<EntBienDORNETECSolvenciaModel> GetWithSubItems(EntBienDORNETECSolvenciaRequest pFilter, bool pLoadTitularAdicional, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns the request type rather than the model type, and returns one object instead of a
        /// list.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        EntBienDORNETECSolvenciaRequest GetItem(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Combines the flag of GetWithSubItems with the request-typed result of GetItem, returning
        /// a list of request objects.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        List<EntBienDORNETECSolvenciaRequest> GetListItemWithSubItems(EntBienDORNETECSolvenciaRequest pFilter, bool pLoadTitularAdicional, StreamedServiceUserToken userToken);

        /// <summary>
        /// ObtenerErroresHoy and ObtenerErroresDORNETEC take the same codigoProcedencia, fileName
        /// and token, and return the same model list.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        List<EntBienDORNETECSolvenciaModel> ObtenerErroresHoy(int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntBienDORNETECSolvenciaModel> ObtenerErroresDORNETEC(int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the file content as a byte array alongside the same codigoProcedencia and fileName
        /// that the ObtenerErrores operations take, and returns a string.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        string LeerFicheroRespuestaDORNETEC(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Bulk import of assets from a text file. It shares its signature with
        /// LeerFicheroRespuestaDORNETEC, so a client must call the right operation name.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        string ImportarBienesFicheroTxt(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes no StreamedServiceUserToken, unlike every other operation here. The values in
        /// pDicParametros are typed object, so each runtime value type must be known to the data
        /// contract serializer, or the message fails to serialize.
        /// </summary>
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [OperationContract]
        void ActualizacionMasiva(List<int> pCodigosBien, Dictionary<string, object> pDicParametros, List<EntBienDORNETECSolvenciaRequest> plstBienes);

        /// <summary>
        /// With AsyncPattern, BeginAdd and EndAdd map to the Add operation. Clients call Begin with
        /// the usual arguments plus a callback and state, then call EndAdd with the returned
        /// IAsyncResult to get the long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBienDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBienDORNETECSolvenciaRequest pValues, EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The End call returns the same long that the synchronous Delete returns, and rethrows any
        /// fault raised during the call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntBienDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The async pair keeps the pLoadTitularAdicional flag in the same position as the
        /// synchronous GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntBienDORNETECSolvenciaRequest pFilter, bool pLoadTitularAdicional, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntBienDORNETECSolvenciaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBienDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request-typed object, matching GetItem.
        /// </summary>
        EntBienDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntBienDORNETECSolvenciaRequest pFilter, bool pLoadTitularAdicional, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntBienDORNETECSolvenciaRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// ObtenerErroresHoy, ObtenerErroresDORNETEC, AddMasivo, UpdateMasivo, DeleteMasivo and
        /// ActualizacionMasiva have no Begin/End pair in this contract, so they can only be called
        /// synchronously through it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFicheroRespuestaDORNETEC(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginLeerFicheroRespuestaDORNETEC and returns the string result. It must
        /// receive the IAsyncResult produced by that Begin call.
        /// </summary>
        string EndLeerFicheroRespuestaDORNETEC(IAsyncResult asyncResult);

        /// <summary>
        /// Because this pair maps to ImportarBienesFicheroTxt by name, mixing it up with the
        /// LeerFicheroRespuestaDORNETEC pair still compiles and serializes, since both take the
        /// same arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarBienesFicheroTxt(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        string EndImportarBienesFicheroTxt(IAsyncResult asyncResult);
	}
}
