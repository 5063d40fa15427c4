/*
 * Declares the WCF contract for EntGrupoTipoBien records. It covers add, update, delete, single
 * and list reads, a date-range read, and GetWithSubItems, which takes a bool named pLoadRegiones.
 * Every operation also has a Begin/End asynchronous pair, which WCF ties to the synchronous
 * operation of the same name, so callers can choose either style. Only the three write operations
 * declare ValidationFaultException, and every operation declares timeout, generic and permission
 * faults.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceGrupoTipoBien
    {
        /// <summary>
        /// The FaultContract attributes are listed in a different order on each operation. This is
        /// harmless because WCF uses only the set of fault types, not their order.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        /// The first argument is named as the values and the second as the filter. Both have type
        /// EntGrupoTipoBienRequest, so the call site alone decides which is which.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntGrupoTipoBienRequest oGrupoTipoBienValue, EntGrupoTipoBienRequest oGrupoTipoBienFilter);


        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoTipoBienModel> Get(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        /// Returns an EntGrupoTipoBienRequest, not the model type that the list reads return.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        EntGrupoTipoBienRequest GetItem(EntGrupoTipoBienRequest oGrupoTipoBien);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntGrupoTipoBienRequest oGrupoTipoBien);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        List<EntGrupoTipoBienModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Pairs a request with the pLoadRegiones flag. Like the other reads, it declares no
        /// ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoTipoBienModel> GetWithSubItems(EntGrupoTipoBienRequest oGrupoTipoBien, bool pLoadRegiones);



        /// <summary>
        /// The Begin method repeats Add's single argument and then takes an AsyncCallback and a
        /// state object. The caller passes the returned IAsyncResult to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoTipoBienRequest oGrupoTipoBien, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoTipoBienRequest oGrupoTipoBienValue, EntGrupoTipoBienRequest oGrupoTipoBienFilter, AsyncCallback callback, object state);
        /// <summary>
        /// long is the alias of Int64, so this agrees with the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoTipoBienRequest oGrupoTipoBien, AsyncCallback callback, object state);
        List<EntGrupoTipoBienModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoTipoBienRequest oGrupoTipoBien, AsyncCallback callback, object state);
        EntGrupoTipoBienRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoTipoBienRequest oGrupoTipoBien, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntGrupoTipoBienModel> EndGetRange(IAsyncResult asyncResult);


        /// <summary>
        /// Here the request parameter is named pValues, while GetWithSubItems names it
        /// oGrupoTipoBien. The type and position match.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGrupoTipoBienRequest pValues, bool pLoadRegiones, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same model list as GetWithSubItems.
        /// </summary>
        List<EntGrupoTipoBienModel> EndGetWithSubItems(IAsyncResult asyncResult);

    }
}
