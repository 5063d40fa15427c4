/*
 * Declares a WCF service contract for EntEstadosDORNETECSolvencia records, with add, update,
 * delete, list and single-item lookup. Each synchronous operation takes a request entity plus a
 * StreamedServiceUserToken and declares four typed faults. Each Begin/End pair repeats one of
 * these operations in the .NET asynchronous pattern, and WCF treats the pair as the same operation
 * name without the Begin prefix.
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
    /// Exposed to WCF as a service contract; only OperationContract members are remote.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaEstadoDORNETEC
    {
        #region Sincronos

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntEstadosDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);


        /// <summary>
        /// Two separate requests of one type: pValues for the new field values, pFilter to choose
        /// the targets.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEstadosDORNETECSolvenciaRequest pValues, EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEstadosDORNETECSolvenciaModel> Get(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// Returns the request type rather than the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEstadosDORNETECSolvenciaRequest GetItem(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        #endregion Sincronos

        #region Asincronos

        /// <summary>
        /// The callback fires when the call completes and gets an IAsyncResult carrying the state
        /// object passed here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEstadosDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the same long as Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEstadosDORNETECSolvenciaRequest pValues, EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntEstadosDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntEstadosDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);



        /// <summary>
        /// Asynchronous form of Delete; it takes the same filter and token plus callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEstadosDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete and blocks if the call is still running.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);


        #endregion Asincronos
    }

}
