using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// This contract holds the regional variant of the kinship group. It has no GetWithSubItems;
    /// the variants are loaded instead through IServiceGrupoParentesco.GetWithSubItems.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoParentescoCCAA
    {
        /// <summary>
        /// Add and BeginAdd map to the same operation name, so their parameter lists and the long
        /// result must stay identical. The validation fault is declared, so a rejected record
        /// reaches clients as typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA);

        /// <summary>
        /// The value object carries the fields to write and the filter object selects the rows to
        /// change. Because both have the same type, swapped arguments still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGrupoParentescoCCAARequest oGrupoParentescoCCAAValue, EntGrupoParentescoCCAARequest oGrupoParentescoCCAAFilter);

        /// <summary>
        /// Get declares no validation fault. A validation error raised during the query reaches
        /// clients only as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoParentescoCCAAModel> Get(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA);

        /// <summary>
        /// GetItem returns the Request type, so its result can be sent back unchanged as the filter
        /// of Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoParentescoCCAARequest GetItem(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA);

        /// <summary>
        /// Delete selects its targets by filter. The validation fault is declared here, so a
        /// refused deletion can be caught as typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA);

        /// <summary>
        ///    Asynchronise method for addition
        /// </summary>
        /// <param name="oGrupoParentescoCCAA">GrupoParentescoCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">Internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    EndAdd operation allows an asychronous call to determined its status in relation
        ///    to the BeginAdd method
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoParentescoCCAA update
        /// </summary>
        /// <param name="oGrupoParentescoCCAAValue">GrupoParentescoCCAA entity values</param>
        /// <param name="oGrupoParentescoCCAAFilter">filter</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">process state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGrupoParentescoCCAARequest oGrupoParentescoCCAAValue, EntGrupoParentescoCCAARequest oGrupoParentescoCCAAFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Update GroupKinshipCCAA operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupKinshipCCAA query
        /// </summary>
        /// <param name="oGrupoParentescoCCAA">GrupoParentescoCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupKinshipCCAA values</returns>
        List<EntGrupoParentescoCCAAModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupKinshipCCAA detail
        /// </summary>
        /// <param name="oGrupoParentescoCCAA">GrupoParentescoCCAA entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    GetItem operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupKinshipCCAA values</returns>
        EntGrupoParentescoCCAARequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupKinshipCCAA deletion
        /// </summary>
        /// <param name="oGrupoParentescoCCAA">GrupoParentescoCCAA entity to be deleted</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGrupoParentescoCCAARequest oGrupoParentescoCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Delete GroupKinshipCCAA operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
