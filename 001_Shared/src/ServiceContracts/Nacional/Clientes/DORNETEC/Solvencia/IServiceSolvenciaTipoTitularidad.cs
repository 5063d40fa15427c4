/*
 * Declares the WCF service contract for the TipoTitularidad entity of DORNETEC Solvencia. It
 * offers add, update, delete, filtered list and single-item fetch, and every call carries a
 * StreamedServiceUserToken after its entity arguments. Each blocking operation is matched by a
 * Begin/End pair. WCF derives the pair's operation name by removing "Begin", so the pair and the
 * blocking method are one operation to a client. Requests and filters share one Request type, and
 * only Get returns Model objects.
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
    public interface IServiceSolvenciaTipoTitularidad
    {
        /// <summary>
        /// Add may fail with any of these four declared fault types, which reach the client as
        /// typed faults; every other blocking operation here declares the same set.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntTipoTitularidadDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// The first argument holds the new values and the second chooses which stored records
        /// receive them, both expressed with the same Request type.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntTipoTitularidadDORNETECSolvenciaRequest pValues, EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Get returns every match for pFilter as Model objects, whereas GetItem below returns a
        /// single Request object.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTipoTitularidadDORNETECSolvenciaModel> Get(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntTipoTitularidadDORNETECSolvenciaRequest GetItem(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// The Begin method repeats Add's arguments and appends the callback and caller state. The
        /// returned IAsyncResult is the handle that EndAdd needs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoTitularidadDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// WCF links this method to BeginAdd by its name, so it needs no OperationContract of its
        /// own. It completes the call and returns Add's long result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoTitularidadDORNETECSolvenciaRequest pValues, EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntTipoTitularidadDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completing BeginGetItem yields a Request object, the same type GetItem returns and
        /// Update accepts.
        /// </summary>
        EntTipoTitularidadDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoTitularidadDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
