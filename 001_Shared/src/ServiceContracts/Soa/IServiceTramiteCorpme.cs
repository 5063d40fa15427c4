/*
 * Declares a WCF service contract for EntTramiteCorpme records. Add and Update return a long, Get
 * and GetWithSubItem return model lists, and the GetItem and GetListItem families return request
 * objects, one or many. No delete operation is declared. Add, Update, Get, GetItem and GetListItem
 * also have Begin/End pairs that WCF maps to the synchronous operation of the same name, while the
 * three WithSubItem reads can only be called in blocking form.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Soa;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceTramiteCorpme
    {
        /// <summary>
        /// Only Add and Update declare ValidationFaultException, and none of the six reads here do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntTramiteCorpmeRequest pValues);

        /// <summary>
        /// pGestionValue and pGestionFilter share one type, so swapped arguments still compile. The
        /// order must be checked at each call site.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntTramiteCorpmeRequest pGestionValue, EntTramiteCorpmeRequest pGestionFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTramiteCorpmeModel> Get(EntTramiteCorpmeRequest pGestion);

        /// <summary>
        /// Returns the request type, while Get returns models. GetListItem is the list form of the
        /// same shape.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTramiteCorpmeRequest GetItem(EntTramiteCorpmeRequest pGestion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTramiteCorpmeRequest> GetListItem(EntTramiteCorpmeRequest pFilter);

        /// <summary>
        /// The seguimiento flag is sent as its own message part alongside the filter.
        /// GetItemWithSubItem and GetListItemWithSubItem take the same flag but return request
        /// objects instead of models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTramiteCorpmeModel> GetWithSubItem(EntTramiteCorpmeRequest pGestion, bool seguimiento);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTramiteCorpmeRequest GetItemWithSubItem(EntTramiteCorpmeRequest pGestion, bool seguimiento);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTramiteCorpmeRequest> GetListItemWithSubItem(EntTramiteCorpmeRequest pFilter, bool seguimiento);

        #region ASYNC METHODS

        /// <summary>
        /// The argument before callback and state must match Add's in type so WCF maps this pair to
        /// the same operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTramiteCorpmeRequest pValues, System.AsyncCallback callback, object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTramiteCorpmeRequest pValues, EntTramiteCorpmeRequest pFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTramiteCorpmeRequest pFilter, System.AsyncCallback callback, object state);

        List<EntTramiteCorpmeModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTramiteCorpmeRequest pFilter, System.AsyncCallback callback, object state);

        EntTramiteCorpmeRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetListItem(EntTramiteCorpmeRequest pFilter, System.AsyncCallback callback, object state);

        List<EntTramiteCorpmeRequest> EndGetListItem(System.IAsyncResult asyncResult);

        #endregion
    }
}
