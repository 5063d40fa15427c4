/*
 * Declares a WCF service contract for DORNETEC client solvency records. It offers the same add,
 * update, delete, list and lookup operations as the sibling contracts, plus bulk variants of add,
 * update and delete. Two file-intake operations take a file as raw bytes with an origin code and a
 * file name, and return a string. Two queries list error records for an origin and file, and a
 * bulk update is driven by client codes, a parameter dictionary and a list of client requests.
 * Every synchronous operation except ActualizacionMasiva takes a StreamedServiceUserToken.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC.Solvencia
{

    /// <summary>
    /// Marks the interface as a WCF contract; only OperationContract members are exposed.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaCliente
    {
        #region Sincronos

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntClienteDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);



        /// <summary>
        /// pValues supplies the new values and pFilter picks the records they apply to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntClienteDORNETECSolvenciaRequest pValues, EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);




        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntClienteDORNETECSolvenciaModel> Get(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        /// <summary>
        /// Returns the request type, not the model type used by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntClienteDORNETECSolvenciaRequest GetItem(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// The whole file travels as one byte array in the message body, so its size is limited by
        /// the binding's message and array quotas rather than by this signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string LeerFicheroRespuestaDORNETEC(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the same three inputs as LeerFicheroRespuestaDORNETEC. The contract does not show
        /// how the two differ, only that both return a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string ImportarClientesFicheroTxt(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Has the same signature as Add but is a separate operation name on the wire. Whatever
        /// sets the Masivo variants apart lies in the service implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 AddMasivo(EntClienteDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Mirrors Update, with pValues as the values and pFilter as the selection.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 UpdateMasivo(EntClienteDORNETECSolvenciaRequest pValues, EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Mirrors Delete, with pFilter as the selection.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 DeleteMasivo(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// Selects by origin code and file name, the same pair passed to the file-intake
        /// operations, and returns models rather than requests.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntClienteDORNETECSolvenciaModel> ObtenerErroresHoy(int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);

        /// <summary>
        /// Same inputs as ObtenerErroresHoy, but limited to errors tied to DORNETEC.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntClienteDORNETECSolvenciaModel> ObtenerErroresDORNETEC(int codigoProcedencia, string fileName, StreamedServiceUserToken userToken);


        /// <summary>
        /// Takes no user token and returns void. Because the operation is not marked one-way, the
        /// client still waits for the service's reply. Dictionary values are typed Object, so the
        /// serializer can only handle runtime types that it knows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizacionMasiva(List<int> pCodigosCliente, Dictionary<string, Object> pDicParametros, List<EntClienteDORNETECSolvenciaRequest> plstClientes);


        #endregion Sincronos

        #region Asincronos


        /// <summary>
        /// Asynchronous form of LeerFicheroRespuestaDORNETEC. It takes the same byte array, origin
        /// code, file name and token, followed by the callback and state of the asynchronous
        /// pattern.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFicheroRespuestaDORNETEC(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult from BeginLeerFicheroRespuestaDORNETEC and returns the
        /// same string as the blocking call.
        /// </summary>
        string EndLeerFicheroRespuestaDORNETEC(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarClientesFicheroTxt(byte[] data, int codigoProcedencia, string fileName, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginImportarClientesFicheroTxt and returns its string result.
        /// </summary>
        string EndImportarClientesFicheroTxt(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntClienteDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd and blocks until the result is available if it is called early.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntClienteDORNETECSolvenciaRequest pValues, EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntClienteDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Like GetItem, this returns the request type.
        /// </summary>
        EntClienteDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntClienteDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);



        /// <summary>
        /// Has no synchronous counterpart in this contract and, unlike the other Begin methods,
        /// takes no user token. The contract says nothing about whether dateFrom and dateTo are
        /// inclusive.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the models found for the range passed to BeginGetRange.
        /// </summary>
        List<EntClienteDORNETECSolvenciaModel> EndGetRange(IAsyncResult asyncResult);

        #endregion Asincronos
    }

}
