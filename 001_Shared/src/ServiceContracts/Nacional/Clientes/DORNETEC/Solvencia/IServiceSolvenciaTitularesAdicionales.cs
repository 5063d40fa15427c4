/*
 * Declares the WCF service contract for TitularesAdicionales records of DORNETEC Solvencia. It
 * offers add, update, delete, list and single fetch, each with a StreamedServiceUserToken as the
 * final data argument. Each blocking operation has an asynchronous twin in the Begin/End style.
 * WCF maps the twin to the same operation name by dropping the "Begin" prefix, so one wire
 * operation serves both forms. Filters and written values use the Request entity, and Get returns
 * Model entities.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia;

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC.Solvencia
{
    [ServiceContract()]
    public interface IServiceSolvenciaTitularesAdicionales
    {
        /// <summary>
        /// Declaring these four fault types lets the service raise them as typed faults a client
        /// can catch separately. All five blocking operations carry the identical list.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntTitularesAdicionalesDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// pValues supplies what to store and pFilter picks the target records. Because both share
        /// one Request type, a Request obtained from GetItem can serve as either.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntTitularesAdicionalesDORNETECSolvenciaRequest pValues, EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Delete needs only a filter and the token, and it returns a long like Add and Update.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTitularesAdicionalesDORNETECSolvenciaModel> Get(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// GetItem hands back a Request object instead of a Model, matching the type Add and Update
        /// take.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntTitularesAdicionalesDORNETECSolvenciaRequest GetItem(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// BeginAdd carries Add's arguments plus the callback and state object of the asynchronous
        /// pattern. It returns an IAsyncResult for EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTitularesAdicionalesDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is paired with BeginAdd by name and so carries no OperationContract. Passing it
        /// the IAsyncResult returns the long that Add would give.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTitularesAdicionalesDORNETECSolvenciaRequest pValues, EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet returns the Model list once the BeginGet call it was given has finished.
        /// </summary>
        List<EntTitularesAdicionalesDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntTitularesAdicionalesDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTitularesAdicionalesDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
