#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia;
using Shared.Security;

#endregion

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC.Solvencia
{
    /// <summary>
    /// WCF service contract for the asset incident code catalogue. Each operation is declared
    /// twice, once as a Begin/End pair with AsyncPattern and once as a plain synchronous method.
    /// WCF maps a pair and its synchronous twin to the same operation name, so their parameters and
    /// return types must stay identical. Otherwise the contract fails to load.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaIncidenciaBien
    {
        #region Asynchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd. WCF binds it by the End prefix plus the same operation name, and it
        /// must take only the IAsyncResult returned by BeginAdd. It returns the same long as the
        /// synchronous Add. Faults raised by the service surface when this is called, not when
        /// BeginAdd is called.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pValues, EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. In the Begin call pValues carries the new values and pFilter
        /// selects what to change. Keep that order in step with the synchronous Update, because
        /// both share one message shape.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet with the same list of Model objects that the synchronous Get returns.
        /// Renaming either method or changing its element type breaks the pairing with the
        /// synchronous operation.
        /// </summary>
        List<EntCodigoIncidenciaBienDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. Like the synchronous GetItem, it returns the Request type rather
        /// than the Model type that Get lists, so both signatures have to change together.
        /// </summary>
        EntCodigoIncidenciaBienDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. pFilter selects what to remove, and the long result matches the
        /// synchronous Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region Synchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pValues, EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntCodigoIncidenciaBienDORNETECSolvenciaModel> Get(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaBienDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCodigoIncidenciaBienDORNETECSolvenciaRequest GetItem(EntCodigoIncidenciaBienDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        #endregion
    }
}
