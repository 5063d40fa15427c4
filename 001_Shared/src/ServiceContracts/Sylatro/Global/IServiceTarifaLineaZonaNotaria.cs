/*
 * A WCF service contract giving create, read, update and delete access to
 * EntTarifaLineaZonaNotaria records. It offers both synchronous calls and Begin/End async pairs
 * that map to the same operation names. Inputs and filters use EntTarifaLineaZonaNotariaRequest,
 * and Get returns a list of EntTarifaLineaZonaNotariaModel. A client using the async form must
 * finish each Begin with its End call, passing the returned IAsyncResult.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.ServiceContracts.Sylatro.Global
{
    [ServiceContract]
    public interface IServiceTarifaLineaZonaNotaria
    {
        #region StaticMethod				
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Add(EntTarifaLineaZonaNotariaRequest pValues);

		/// <summary>
		/// The first argument holds the values to write and the second the filter that chooses
		/// which records change. Swapping them would not be caught by the types.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Update(EntTarifaLineaZonaNotariaRequest pValues, EntTarifaLineaZonaNotariaRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        List<EntTarifaLineaZonaNotariaModel> Get(EntTarifaLineaZonaNotariaRequest pFilter);

        /// <summary>
        /// The single read returns the request shape instead of the model list shape, so it can be
        /// edited and sent back to Update.
        /// </summary>
        [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        EntTarifaLineaZonaNotariaRequest GetItem(EntTarifaLineaZonaNotariaRequest pFilter);
        
		/// <summary>
		/// Deletion is driven by a filter rather than a key argument, so the filter decides how
		/// many records are affected.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTarifaLineaZonaNotariaRequest pFilter);
        #endregion	
		
		#region AsyncMethods
		#region AsyncMethods_Add
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaLineaZonaNotariaRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Update
		/// <summary>
		/// The async Update takes the same two request arguments in the same order, followed by the
		/// callback and a caller state object that is handed back through IAsyncResult.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaLineaZonaNotariaRequest pValues, EntTarifaLineaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Get
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaLineaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        List<EntTarifaLineaZonaNotariaModel> EndGet(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_GetItem
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaLineaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        EntTarifaLineaZonaNotariaRequest EndGetItem(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Delete
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaLineaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
		#endregion

		#endregion
    }
}
