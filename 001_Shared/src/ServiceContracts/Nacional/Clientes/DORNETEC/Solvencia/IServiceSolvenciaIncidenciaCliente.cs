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
    /// WCF service contract for the client incident code catalogue, built the same way as the asset
    /// incident contract. Every Begin/End pair shares its operation name with a synchronous method
    /// of the same base name. WCF therefore requires matching parameters and return types, and a
    /// mismatch stops the contract from loading.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaIncidenciaCliente
    {
        #region Asynchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd. It must accept the IAsyncResult that BeginAdd returned, and it
        /// yields the same long as the synchronous Add. Any declared fault reaches the caller here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pValues, EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. The Begin call takes pValues first and pFilter second, the same
        /// order as the synchronous Update that shares its message, so the two must not be
        /// reordered independently.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet with the list of client incident Model objects. Its element type must
        /// match the synchronous Get, because both are one operation on the wire.
        /// </summary>
        List<EntCodigoIncidenciaClienteDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the Request type, as the synchronous GetItem does,
        /// not the Model type returned by Get. Any change must be applied to both.
        /// </summary>
        EntCodigoIncidenciaClienteDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the same long result as the synchronous Delete. pFilter in
        /// the Begin call chooses what is removed.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region Synchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pValues, EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntCodigoIncidenciaClienteDORNETECSolvenciaModel> Get(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntCodigoIncidenciaClienteDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCodigoIncidenciaClienteDORNETECSolvenciaRequest GetItem(EntCodigoIncidenciaClienteDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        #endregion
    }
}
