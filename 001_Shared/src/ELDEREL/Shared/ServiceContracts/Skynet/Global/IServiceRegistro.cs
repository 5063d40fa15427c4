/*
 * Declares the WCF service contract for EntRegistroRequest records, with add, update, delete and
 * read operations, each as a blocking call and as an asynchronous Begin/End pair. Two reads take
 * four positional bool flags in one fixed order: pLoadCuentasCorrientes, pLoadContactos,
 * pLoadAmbitosCompetenciales, pLoadSeccion. GetRange adds a date window in front of its filter.
 * Only Add, Update and Delete list ValidationFaultException as a typed fault.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceRegistro
    {
        /// <summary>
        /// The FaultContract list is what lets a client catch these fault details by type for this
        /// operation.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Add(EntRegistroRequest pValues);
        /// <summary>
        /// pValues carries the data to write and pFilter selects the record. Both are
        /// EntRegistroRequest, so swapped arguments still compile.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Update(EntRegistroRequest pValues, EntRegistroRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntRegistroModel> Get(EntRegistroRequest pFilter);
        /// <summary>
        /// Returns one EntRegistroRequest, not the model type that Get returns.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntRegistroRequest GetItem(EntRegistroRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Delete(EntRegistroRequest pFilter);
        /// <summary>
        /// The four flags are all bool and positional, so callers must pass them in exactly this
        /// order. Swapping two of them still compiles and silently changes which sub-items are
        /// requested.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntRegistroModel> GetRange(DateTime dateFrom, DateTime dateTo, EntRegistroRequest pFilterRegistro, bool pLoadCuentasCorrientes, bool pLoadContactos, bool pLoadAmbitosCompetenciales, bool pLoadSeccion);
        /// <summary>
        /// Takes the same four flags in the same order as GetRange. Here the request parameter is
        /// named pRegistro rather than pFilterRegistro.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntRegistroModel> GetWithSubItems(EntRegistroRequest pRegistro, bool pLoadCuentasCorrientes, bool pLoadContactos, bool pLoadAmbitosCompetenciales, bool pLoadSeccion);

        /// <summary>
        /// WCF drops the Begin prefix, so with AsyncPattern = true this pair is the same operation
        /// as the blocking Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntRegistroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Hand back the IAsyncResult from BeginAdd to receive Add's long, or the fault the call
        /// raised.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntRegistroRequest pValues, EntRegistroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        List<EntRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        EntRegistroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The order is the same as the blocking GetRange: two dates, the filter, the four flags,
        /// then callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntRegistroRequest pFilterRegistro, bool pLoadCuentasCorrientes, bool pLoadContactos, bool pLoadAmbitosCompetenciales, bool pLoadSeccion, AsyncCallback callback, object state);
        List<EntRegistroModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// The four flags keep the order used by the blocking GetWithSubItems; callback and state
        /// follow them.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntRegistroRequest pRegistro, bool pLoadCuentasCorrientes, bool pLoadContactos, bool pLoadAmbitosCompetenciales, bool pLoadSeccion, AsyncCallback callback, object state);
        List<EntRegistroModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
