/*
 * Declares a WCF contract for add, update, list, single-item read and delete on TituloSucesorio
 * records. Each operation is a blocking method plus an AsyncPattern Begin/End pair mapped to the
 * same operation name. Type names are written from BusinessLogic onward and resolve by searching
 * outward through the enclosing namespaces.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Clients and the implementing service both bind to this interface. The Name values on the
    /// operations, not the C# method names, fix what appears on the wire.
    /// </summary>
    [ServiceContract()]
    public interface IServiceTituloSucesorio
    {
        #region ADD
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio);

        /// <summary>
        /// Only oTituloSucesorio is serialized; the callback runs on completion and state is handed
        /// back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio, AsyncCallback callback, object state);
        /// <summary>
        /// Call with the IAsyncResult from BeginAdd; a fault from the service is thrown here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Values first, filter second; both are EntTituloSucesorioRequest, so a swapped call still
        /// compiles.
        /// </summary>
        [OperationContract(Name = "Update")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorioValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorioFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorioValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET
        /// <summary>
        /// Returns a list of models; as a read, it declares no ValidationFaultException.
        /// </summary>
        [OperationContract(Name = "Get")]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioModel> Get(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GET_ITEM
        /// <summary>
        /// The single-item read hands back the request type, not EntTituloSucesorioModel.
        /// </summary>
        [OperationContract(Name = "GetItem")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest GetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete receives a full request object and declares all four faults.
        /// </summary>
        [OperationContract(Name = "Delete")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTituloSucesorioRequest oTituloSucesorio, AsyncCallback callback, object state);
        /// <summary>
        /// Finishes BeginDelete with the IAsyncResult it returned; the long comes back here.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
