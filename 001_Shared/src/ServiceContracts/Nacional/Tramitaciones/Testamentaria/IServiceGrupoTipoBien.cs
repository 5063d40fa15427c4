using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// This contract follows the same shape as IServiceGrupoParentesco, including GetWithSubItems
    /// for the regional variants. Changes to one operation usually need the same change in that
    /// sibling and in the Begin/End pair here.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoTipoBien
    {
        /// <summary>
        /// WCF ignores attribute order, so FaultContract placed before OperationContract is
        /// equivalent to the other files. Validation is declared, so a rejected addition reaches
        /// clients as typed detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        /// The first argument holds the new values and the second is the filter that picks the
        /// rows. Both share one type, so a swapped call compiles but updates the wrong data.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntGrupoTipoBienRequest oGrupoTipoBienValue, EntGrupoTipoBienRequest oGrupoTipoBienFilter);

        /// <summary>
        /// Get returns groups without their regional variants. GetWithSubItems covers the case
        /// where those are needed.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoTipoBienModel> Get(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        /// pLoadGrupoTipoBienCCAA decides whether the regional variants are filled in. The flag is
        /// part of the message, so changing it requires regenerating both the client and the
        /// Begin/End signature below.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoTipoBienModel> GetWithSubItems(EntGrupoTipoBienRequest oGrupoTipoBien, bool pLoadGrupoTipoBienCCAA);

        /// <summary>
        /// GetItem returns the Request type rather than the Model. This lets the result go straight
        /// back into Update or Delete.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntGrupoTipoBienRequest GetItem(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        /// Delete selects its targets by filter and declares the validation fault, so a refused
        /// deletion is catchable on the client as typed detail.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntGrupoTipoBienRequest oGrupoTipoBien);

        /// <summary>
        ///    Asynchronise method for addition
        /// </summary>
        /// <param name="oGrupoTipoBien">GrupoTipoBien entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGrupoTipoBienRequest oGrupoTipoBien, System.AsyncCallback callback, object state);

        /// <summary>
        ///    EndAdd operation allows an asychronous call to determined its status in relation
        ///    to the BeginAdd method
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBien update
        /// </summary>
        /// <param name="oGrupoTipoBienValue">GrupoTipoBien entity values</param>
        /// <param name="oGrupoTipoBienFilter">filter</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">process state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGrupoTipoBienRequest oGrupoTipoBienValue, EntGrupoTipoBienRequest oGrupoTipoBienFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Update GroupPropertyType operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBien query
        /// </summary>
        /// <param name="oGrupoTipoBien">GrupoTipoBien entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGrupoTipoBienRequest oGrupoTipoBien, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get GroupPropertyType operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupPropertyType values</returns>
        List<EntGrupoTipoBienModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupPropertyType query
        /// </summary>
        /// <param name="oGrupoTipoBien">GrupoTipoBien entity</param>
        /// <param name="pLoadGrupoTipoBienCCAA">Load GroupPropertyTypeCCAA</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntGrupoTipoBienRequest oGrupoTipoBien, bool pLoadGrupoTipoBienCCAA, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get GroupPropertyType operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupPropertyType values</returns>
        List<EntGrupoTipoBienModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBien detail
        /// </summary>
        /// <param name="oGrupoTipoBien">GrupoTipoBien entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGrupoTipoBienRequest oGrupoTipoBien, System.AsyncCallback callback, object state);

        /// <summary>
        ///    GetItem operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupPropertyType values</returns>
        EntGrupoTipoBienRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoTipoBien deletion
        /// </summary>
        /// <param name="oGrupoTipoBien">GrupoTipoBien entity to be deleted</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGrupoTipoBienRequest oGrupoTipoBien, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Delete GroupPropertyType operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
