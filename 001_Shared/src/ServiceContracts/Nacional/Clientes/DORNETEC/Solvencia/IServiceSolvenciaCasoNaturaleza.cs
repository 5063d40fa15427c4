/*
 * Declares a WCF service contract for EntCasoNaturalezaDORNETECSolvencia records, with add,
 * update, delete, list and single-item lookup. Each operation comes in a blocking form and as a
 * Begin/End asynchronous pair. Every synchronous operation takes a request entity and a
 * StreamedServiceUserToken, and declares the same four typed faults: validation, generic, time-out
 * and missing permission. WCF treats each BeginX/EndX pair as the asynchronous form of operation
 * X, so a client may use either form.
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
    /// The ServiceContract attribute exposes this interface to WCF, and only members marked
    /// OperationContract become remote operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaCasoNaturaleza
    {
        #region Sincronos

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCasoNaturalezaDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);


        /// <summary>
        /// pValues carries the values to write and pFilter selects the records to change; both use
        /// the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCasoNaturalezaDORNETECSolvenciaRequest pValues, EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);



        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCasoNaturalezaDORNETECSolvenciaModel> Get(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// Returns the request type rather than the model type that Get returns, so the single
        /// result has the same shape as the input to Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCasoNaturalezaDORNETECSolvenciaRequest GetItem(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        #endregion Sincronos

        #region Asincronos

        /// <summary>
        /// The callback and state follow the .NET asynchronous programming model: the callback runs
        /// on completion and receives an IAsyncResult whose AsyncState is the object passed here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCasoNaturalezaDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd and yields the same long that Add returns;
        /// it blocks if the call has not finished yet.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCasoNaturalezaDORNETECSolvenciaRequest pValues, EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntCasoNaturalezaDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntCasoNaturalezaDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCasoNaturalezaDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginDelete in the same way EndAdd pairs with BeginAdd.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);


        #endregion Asincronos
    }
}
