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
    /// WCF service contract for the incident record catalogue that uses the EntIncidenciaPr types.
    /// Each async pair and its synchronous twin are one WCF operation, so their parameter lists and
    /// return types must match exactly or the contract fails to load.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaIncidenciaPR
    {
        #region Asynchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntIncidenciaPrDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd. It takes the IAsyncResult returned by BeginAdd and returns the same
        /// long as the synchronous Add. Service faults are thrown from this call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntIncidenciaPrDORNETECSolvenciaRequest pValues, EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. The parameter order is pValues, then pFilter, and it must stay
        /// aligned with the synchronous Update that shares its message.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet with a list of EntIncidenciaPr Model objects, matching the
        /// synchronous Get.
        /// </summary>
        List<EntIncidenciaPrDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the Request type, like the synchronous GetItem, so
        /// both declarations change together.
        /// </summary>
        EntIncidenciaPrDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. Its long result matches the synchronous Delete, and pFilter in
        /// the Begin call selects what is removed.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region Synchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntIncidenciaPrDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntIncidenciaPrDORNETECSolvenciaRequest pValues, EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntIncidenciaPrDORNETECSolvenciaModel> Get(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntIncidenciaPrDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntIncidenciaPrDORNETECSolvenciaRequest GetItem(EntIncidenciaPrDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        #endregion
    }
}
