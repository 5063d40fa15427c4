/*
 * Declares the WCF contract for categories of type EntCategoriaRequest and EntCategoriaModel.
 * Beside the five basic operations it has a date-range query and a filtered query, both of which
 * take a Boolean that decides whether subcategories are loaded. Every synchronous operation also
 * declares TimeOutException and has a Begin/End pair with the same operation name. Clients can
 * therefore catch timeouts as a typed fault on every synchronous call.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Doc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Doc
{
    [ServiceContract]
    public interface IServiceCategoria
    {
        #region Contratos sincronos

        /// <summary>
        /// Add, Update and Delete are the only operations that also declare
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntCategoriaRequest pValues);

        /// <summary>
        /// Update takes a values object and a filter object of the same type in one message; their
        /// parameter names are part of the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntCategoriaRequest pValues, EntCategoriaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCategoriaModel> Get(EntCategoriaRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, while the list queries return models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntCategoriaRequest GetItem(EntCategoriaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntCategoriaRequest pFilter);

        /// <summary>
        /// GetRange is keyed only by the two DateTime bounds and the flag, with no request object,
        /// so adding a filter criterion means changing this signature and BeginGetRange together.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCategoriaModel> GetRange(DateTime dateFrom, DateTime dateTo, Boolean pLoadSubcategorias);

        /// <summary>
        /// GetWithSubItems pairs the usual filter object with the subcategory flag, giving Get's
        /// query plus the choice to load subcategories.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCategoriaModel> GetWithSubItems(EntCategoriaRequest pFilter, Boolean pLoadSubcategorias);

        #endregion

        #region Contratos asincronos

        /// <summary>
        /// The callback and state arguments are used only by the caller's asynchronous machinery
        /// and are not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCategoriaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes the IAsyncResult returned by BeginAdd and yields the Int64 or the fault;
        /// WCF links the two by name.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCategoriaRequest pValues, EntCategoriaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCategoriaRequest pFilter, AsyncCallback callback, object state);
        List<EntCategoriaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCategoriaRequest pFilter, AsyncCallback callback, object state);
        EntCategoriaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCategoriaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// BeginGetRange keeps the three query parameters in the same order as GetRange, followed
        /// by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, Boolean pLoadSubcategorias, AsyncCallback callback, object state);
        List<EntCategoriaModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// BeginGetWithSubItems must keep the filter and flag parameters of GetWithSubItems so both
        /// map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCategoriaRequest pFilter, Boolean pLoadSubcategorias, AsyncCallback callback, object state);
        List<EntCategoriaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion
    }
}
