/*
 * Declares the WCF service contract for gestion records in the Embargos area. It has seven
 * synchronous operations, and each one has a Begin/End asynchronous pair that takes the same
 * inputs. Every call carries an EntEmbargoGestionRequest, used as values or as a filter, together
 * with a StreamedServiceUserToken. Reads return either lists of EntEmbargoGestionModel or request
 * objects. Callers of the asynchronous form must call Begin first, then pass the IAsyncResult it
 * returns to the matching End to get the result or the fault.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using Shared.Security;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Embargos
{
    /// <summary>
    /// ServiceContract exposes the interface to WCF. Only members marked OperationContract become
    /// operations, so each End method below has no attribute of its own and is tied to its
    /// operation through its Begin partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmbargoGestion
    {
        #region Methods
        /// <summary>
        /// Each FaultContract names a detail type the service may send back as a typed fault, which
        /// a WCF client receives as FaultException of that type. Add, Update and Delete are the
        /// operations here that also declare ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Both requests have the same type, the first passed as values and the second as the
        /// filter, so swapping them at a call site still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoGestionRequest pValues, EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoGestionModel> Get(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the same filter and token as Get plus two bool flags, pLoadSeguimientoGestion and
        /// pLoadGestionTitular. It returns the model list, whereas GetListItemWithSubItems takes
        /// identical parameters but returns request objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoGestionModel> GetWithSubItems(EntEmbargoGestionRequest pFilter, bool pLoadSeguimientoGestion, bool pLoadGestionTitular,
                                          StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a single EntEmbargoGestionRequest rather than a model, so the result has the
        /// type the other operations accept as pValues or pFilter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntEmbargoGestionRequest GetItem(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntEmbargoGestionRequest> GetListItemWithSubItems(EntEmbargoGestionRequest pFilter, bool pLoadSeguimientoGestion, bool pLoadGestionTitular,
                                                  StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken);
        #endregion

        /// <summary>
        /// AsyncPattern = true makes WCF treat BeginAdd and EndAdd as the asynchronous form of the
        /// operation named Add. The Begin method takes Add's inputs followed by the callback and a
        /// state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntEmbargoGestionRequest pValues, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd and returns a long, as Add does. A
        /// fault from the call surfaces here rather than in BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntEmbargoGestionRequest pValues, EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntEmbargoGestionModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// The two bool flags keep their order before the token, so this signature is
        /// GetWithSubItems with the callback and state appended.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntEmbargoGestionRequest pFilter, bool pLoadSeguimientoGestion, bool pLoadGestionTitular, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntEmbargoGestionModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        EntEmbargoGestionRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetListItemWithSubItems(EntEmbargoGestionRequest pFilter, bool pLoadSeguimientoGestion, bool pLoadGestionTitular, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntEmbargoGestionRequest> EndGetListItemWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntEmbargoGestionRequest pFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
