/*
 * Defines the WCF service contract for EntTipoUsufructoRequest input and EntTipoUsufructoModel
 * results. Its operations are add, update, list, single item, delete, a date range query and
 * GetWithSubItems. GetRange and GetWithSubItems also take a bool, pLoadTipoUsufructoRegiones,
 * which is sent along with the other arguments. Every operation is also exposed as a Begin/End
 * pair whose Begin method takes the same arguments plus callback and state.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceTipoUsufructo
    {
        /// <summary>
        /// The writes (Add, Update and Delete) list ValidationFaultException and the reads do not,
        /// so only writes can report it as a typed fault.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntTipoUsufructoRequest pValues);

        /// <summary>
        /// pValues and pFilter have the same type, so the compiler will not flag them if they are
        /// passed in swapped order.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoUsufructoRequest pValues, EntTipoUsufructoRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoUsufructoModel> Get(EntTipoUsufructoRequest pFilter);

        /// <summary>
        /// Returns an EntTipoUsufructoRequest, not a model, so callers get the input shape back.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntTipoUsufructoRequest GetItem(EntTipoUsufructoRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoUsufructoRequest pFilter);

        /// <summary>
        /// The bool joins the two dates in the operation's message, and BeginGetRange repeats it
        /// before callback and state.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoUsufructoModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadTipoUsufructoRegiones);

        /// <summary>
        /// Takes its filter as pValues rather than pFilter and shares the bool with GetRange. Like
        /// the other reads, it declares no ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTipoUsufructoModel> GetWithSubItems(EntTipoUsufructoRequest pValues, bool pLoadTipoUsufructoRegiones);


        #region Async Methods 

        /// <summary>
        /// WCF strips the Begin prefix under AsyncPattern, so this pairs with EndAdd as the
        /// asynchronous form of Add. Pass the returned IAsyncResult to EndAdd to get the long or
        /// the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoUsufructoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoUsufructoRequest pValues, EntTipoUsufructoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoUsufructoRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoUsufructoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoUsufructoRequest pFilter, AsyncCallback callback, object state);
        EntTipoUsufructoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoUsufructoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadTipoUsufructoRegiones, AsyncCallback callback, object state);
        List<EntTipoUsufructoModel> EndGetRange(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoUsufructoRequest pValues, bool pLoadTipoUsufructoRegiones, AsyncCallback callback, object state);
        List<EntTipoUsufructoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion


    }
}
