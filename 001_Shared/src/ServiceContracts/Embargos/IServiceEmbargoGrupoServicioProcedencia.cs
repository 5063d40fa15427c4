/*
 * Declares the WCF contract for grupo servicio procedencia records in the Embargos area. It has
 * six synchronous operations and a Begin/End pair for each. Every call carries an
 * EntEmbargoGrupoServicioProcedenciaRequest and a StreamedServiceUserToken, and the asynchronous
 * forms add only the callback and state. Reads return either lists of
 * EntEmbargoGrupoServicioProcedenciaModel or a single request object.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using Shared.Security;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Embargos
{
    [ServiceContract]
    public interface IServiceEmbargoGrupoServicioProcedencia
    {
        #region Methods
        /// <summary>
        /// The FaultContract attributes list the typed faults a client may receive as
        /// FaultException of each type. Add, Update and Delete add ValidationFaultException to the
        /// generic, permission and timeout faults shared by every operation here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// The value request comes first and the filter request second; both have the same type, so
        /// the compiler cannot catch them being swapped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedenciaValue, EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedenciaFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoGrupoServicioProcedenciaModel> Get(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Has exactly the parameters of Get and no load flags, unlike GetWithSubItems in the
        /// gestion contract, which takes two bools.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoGrupoServicioProcedenciaModel> GetWithSubItems(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a single request object rather than a model list, so the result can be sent back
        /// as the filter or value argument of the other operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmbargoGrupoServicioProcedenciaRequest GetItem(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes only a filter request and the token, and returns a long like Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken);
        #endregion

        /// <summary>
        /// AsyncPattern = true pairs BeginAdd with EndAdd as the asynchronous form of Add. The
        /// arguments are Add's, followed by the completion callback and a caller state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pass the IAsyncResult that BeginAdd returned. The long result or any fault comes back
        /// from this call.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedenciaValue, EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedenciaFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntEmbargoGrupoServicioProcedenciaRequest oEmbargoGrupoServicioProcedencia, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntEmbargoGrupoServicioProcedenciaModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetWithSubItems: one request and the token, then the callback and state, and no
        /// flags.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntEmbargoGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntEmbargoGrupoServicioProcedenciaModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntEmbargoGrupoServicioProcedenciaRequest oGrupoEmbargoServicioProcedencia, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        EntEmbargoGrupoServicioProcedenciaRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Completing through EndDelete yields the same long that Delete returns synchronously.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntEmbargoGrupoServicioProcedenciaRequest oGrupoEmbargoServicioProcedencia, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
