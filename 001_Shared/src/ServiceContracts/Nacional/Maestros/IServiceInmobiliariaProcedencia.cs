/*
 * Declares the WCF contract for InmobiliariaProcedencia, covering add, update, list, fetch-one and
 * delete on EntInmobiliariaProcedenciaRequest. Each synchronous operation is mirrored by a
 * Begin/End pair. WCF joins each pair to the synchronous operation named by the Begin method
 * without its prefix, so both forms reach one endpoint operation. Data-changing calls declare a
 * validation fault in addition to the permission, general and timeout faults that every
 * synchronous call declares.
 */
using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// The contract name defaults to the interface name because the attribute sets none, so
    /// renaming the interface alters what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceInmobiliariaProcedencia
    {
        /// <summary>
        /// Clients receive typed faults only for the four detail types listed. A
        /// ValidationFaultException fault signals input that was refused, apart from errors of
        /// other kinds.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia);

        /// <summary>
        /// Value comes first and filter second. Both are EntInmobiliariaProcedenciaRequest, so an
        /// accidental swap is not a compile error.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedenciaValue, EntInmobiliariaProcedenciaRequest oInmobiliariaProcedenciaFilter);

        /// <summary>
        /// Get yields a list of EntInmobiliariaProcedenciaModel and declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntInmobiliariaProcedenciaModel> Get(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia);

        /// <summary>
        /// GetItem returns a request object of the same type as its argument rather than a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntInmobiliariaProcedenciaRequest GetItem(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia);

        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no attribute of its own, and the Add name it shares with BeginAdd is what
        /// pairs them. It blocks until the started call ends.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// The callback fires when the call completes, and state comes back through AsyncState on
        /// the returned IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedenciaValue, EntInmobiliariaProcedenciaRequest oInmobiliariaProcedenciaFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntInmobiliariaProcedenciaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia, AsyncCallback callback, object state);
        EntInmobiliariaProcedenciaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmobiliariaProcedenciaRequest oInmobiliariaProcedencia, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete must receive the IAsyncResult that BeginDelete produced.
        /// </summary>
        System.Int64 EndDelete(IAsyncResult asyncResult);
    }
}
