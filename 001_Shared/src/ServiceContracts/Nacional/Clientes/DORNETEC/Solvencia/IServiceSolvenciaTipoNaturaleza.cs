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
    /// WCF service contract for the nature type catalogue. It follows the same pattern as the other
    /// catalogues: each Begin/End pair and the synchronous method of the same base name form one
    /// WCF operation, so their signatures must stay identical.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolvenciaTipoNaturaleza
    {
        #region Asynchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoNaturalezaDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd. It takes the IAsyncResult returned by BeginAdd and yields the same
        /// long as the synchronous Add. Faults surface here rather than in BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoNaturalezaDORNETECSolvenciaRequest pValues, EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. pValues comes before pFilter, matching the synchronous Update,
        /// which shares the same message shape.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet with a list of nature type Model objects. Its element type must match
        /// the synchronous Get.
        /// </summary>
        List<EntTipoNaturalezaDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the Request type, as the synchronous GetItem does,
        /// not the Model type that Get lists.
        /// </summary>
        EntTipoNaturalezaDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the same long result as the synchronous Delete. pFilter in
        /// the Begin call selects what is removed.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region Synchronous Methods

        /// <summary>
        /// Execute Add method of business logic
        /// </summary>
        /// <param name="pValues">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntTipoNaturalezaDORNETECSolvenciaRequest pValues, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Update method of business logic
        /// </summary>
        /// <param name="pValues">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to store</param>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntTipoNaturalezaDORNETECSolvenciaRequest pValues, EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Delete method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with values to search</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute Get method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntTipoNaturalezaDORNETECSolvenciaModel> Get(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Execute GetItem method of business logic
        /// </summary>
        /// <param name="pFilter">EntTipoNaturalezaDORNETECSolvenciaRequest interface object with filter search values</param>
        /// <param name="userToken">Security settings</param>

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoNaturalezaDORNETECSolvenciaRequest GetItem(EntTipoNaturalezaDORNETECSolvenciaRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        #endregion
    }
}
