/*
 * Declares a WCF service contract for EntEstadosInternosDORNETECSolvencia records. It covers add,
 * update, delete, list and single-item lookup, each as a blocking operation and as a Begin/End
 * pair. Synchronous operations receive a request entity and a StreamedServiceUserToken and declare
 * validation, generic, time-out and missing-permission faults. WCF treats each Begin/End pair as
 * the asynchronous form of the operation with the same name, so the service handles one operation
 * that clients can call either way.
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
    /// The ServiceContract attribute makes the interface visible to WCF, and OperationContract
    /// picks which members are exposed.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaEstadoInterno
    {
        #region Sincronos

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntEstadosInternosDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);


        /// <summary>
        /// pFilter selects which records change and pValues holds what they change to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEstadosInternosDORNETECSolvenciaRequest pValues, EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        /// <summary>
        /// Returns a list of models, while GetItem returns a single request object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEstadosInternosDORNETECSolvenciaModel> Get(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// The result uses the request type, the same shape that Add and Update accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEstadosInternosDORNETECSolvenciaRequest GetItem(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        #endregion Sincronos

        #region Asincronos

        /// <summary>
        /// Follows the asynchronous programming model: it returns an IAsyncResult at once, and the
        /// callback later receives it with AsyncState set to the state argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEstadosInternosDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Requires the IAsyncResult from BeginAdd and returns the long that Add would return.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEstadosInternosDORNETECSolvenciaRequest pValues, EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntEstadosInternosDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);



        /// <summary>
        /// Asynchronous form of GetItem, with the same filter and token.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntEstadosInternosDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEstadosInternosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginDelete and returns the long that Delete would return.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);


        #endregion Asincronos
    }

}
