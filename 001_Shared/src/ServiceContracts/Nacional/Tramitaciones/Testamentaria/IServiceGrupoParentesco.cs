using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// This contract mirrors IServiceGrupoDocumentos and adds GetWithSubItems for loading the
    /// regional variants of each group. Every synchronous operation pairs with a Begin/End method
    /// under the same name, so a signature change must be made on both sides.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoParentesco
    {
        /// <summary>
        /// WCF reads attributes regardless of their order, so FaultContract placed before
        /// OperationContract behaves the same as in the other contracts. Validation is declared
        /// here, so clients can catch a rejected addition as typed detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntGrupoParentescoRequest oGrupoParentesco);

        /// <summary>
        /// The first argument holds the values to write and the second selects the rows to change.
        /// Both have the same type, so the compiler will not catch them passed in the wrong order.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntGrupoParentescoRequest oGrupoParentescoValue, EntGrupoParentescoRequest oGrupoParentescoFilter);

        /// <summary>
        /// Get returns the groups without their sub-items. Use GetWithSubItems when the regional
        /// variants are needed.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoParentescoModel> Get(EntGrupoParentescoRequest oGrupoParentesco);

        /// <summary>
        /// When pLoadGrupoParentescoCCAA is false, the result should match Get. Adding the flag
        /// changed the operation's message, so clients built against the old signature must be
        /// regenerated.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoParentescoModel> GetWithSubItems(EntGrupoParentescoRequest oGrupoParentesco, bool pLoadGrupoParentescoCCAA);

        /// <summary>
        /// GetItem returns the Request type rather than the Model, so the result can be fed back to
        /// Update or Delete. No validation fault is declared, so one raised here does not arrive as
        /// typed detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntGrupoParentescoRequest GetItem(EntGrupoParentescoRequest oGrupoParentesco);

        /// <summary>
        /// Deletion selects its targets by filter and may be refused with a validation fault, which
        /// is declared so clients can handle it as typed detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntGrupoParentescoRequest oGrupoParentesco);

        /// <summary>
        ///    Asynchronise method for addition
        /// </summary>
        /// <param name="oGrupoParentesco">GrupoParentesco entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGrupoParentescoRequest oGrupoParentesco, System.AsyncCallback callback, object state);

        /// <summary>
        ///    EndAdd operation allows an asychronous call to determined its status in relation
        ///    to the BeginAdd method
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoParentesco update
        /// </summary>
        /// <param name="oGrupoParentescoValue">GrupoParentesco entity values</param>
        /// <param name="oGrupoParentescoFilter">filter</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">process state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGrupoParentescoRequest oGrupoParentescoValue, EntGrupoParentescoRequest oGrupoParentescoFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Update GroupKinship operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoParentesco query
        /// </summary>
        /// <param name="oGrupoParentesco">GrupoParentesco entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGrupoParentescoRequest oGrupoParentesco, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get GroupKinship operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupKinship values</returns>
        List<EntGrupoParentescoModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupKinship query
        /// </summary>
        /// <param name="oGrupoParentesco">GrupoParentesco entity</param>
        /// <param name="pLoadGrupoParentescoCCAA">Load GroupKinshipCCAA</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntGrupoParentescoRequest oGrupoParentesco, bool pLoadGrupoParentescoCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get GroupKinship operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupKinship values</returns>
        List<EntGrupoParentescoModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoParentesco detail
        /// </summary>
        /// <param name="oGrupoParentesco">GrupoParentesco entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGrupoParentescoRequest oGrupoParentesco, System.AsyncCallback callback, object state);

        /// <summary>
        ///    GetItem operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupKinship values</returns>
        EntGrupoParentescoRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoParentesco deletion
        /// </summary>
        /// <param name="oGrupoParentesco">GrupoParentesco entity to be deleted</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGrupoParentescoRequest oGrupoParentesco, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Delete GroupKinship operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
