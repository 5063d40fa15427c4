using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// This contract holds the regional variant of the asset-type group and has no sub-item query
    /// of its own. Its Begin/End methods share operation names with the synchronous ones, so the
    /// two must change together.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoTipoBienCCAA
    {
        /// <summary>
        /// The validation fault is declared, so a rejected record reaches clients as typed detail
        /// rather than as a plain FaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA);

        /// <summary>
        /// The value object carries the fields to write and the filter object selects the rows to
        /// change. Passing them in the wrong order still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAAValue, EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAAFilter);

        /// <summary>
        /// No validation fault is declared for the query. Adding one to the service without
        /// declaring it here leaves clients with an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoTipoBienCCAAModel> Get(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA);

        /// <summary>
        /// GetItem returns the Request type, so its result can be reused directly as an Update or
        /// Delete argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoTipoBienCCAARequest GetItem(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA);

        /// <summary>
        /// Delete selects its targets by filter. The declared validation fault lets clients handle
        /// a refused deletion as typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA);

        /// <summary>
        ///    Asynchronise method for addition
        /// </summary>
        /// <param name="oGrupoTipoBienCCAA">GrupoTipoBienCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    EndAdd operation allows an asychronous call to determined its status in relation
        ///    to the BeginAdd method
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBienCCAA update
        /// </summary>
        /// <param name="oGrupoTipoBienCCAAValue">GrupoTipoBienCCAA entity values</param>
        /// <param name="oGrupoTipoBienCCAAFilter">filter</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">process state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAAValue, EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAAFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Update GroupPropertyTypeCCAA operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBienCCAA query
        /// </summary>
        /// <param name="oGrupoTipoBienCCAA">GrupoTipoBienCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupPropertyTypeCCAA values</returns>
        List<EntGrupoTipoBienCCAAModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBienCCAA detail
        /// </summary>
        /// <param name="oGrupoTipoBienCCAA">GrupoTipoBienCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    GetItem operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupPropertyTypeCCAA values</returns>
        EntGrupoTipoBienCCAARequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBienCCAA deletion
        /// </summary>
        /// <param name="oGrupoTipoBienCCAA">GrupoTipoBienCCAA entity to be deleted</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGrupoTipoBienCCAARequest oGrupoTipoBienCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Delete GroupPropertyTypeCCAA operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
