/*
 * A WCF service contract for maintaining EntTarifaLineaZonaRegistro records through Add, Update,
 * Get, GetItem and Delete. Each is exposed synchronously and as a Begin/End pair. Requests of type
 * EntTarifaLineaZonaRegistroRequest carry both values and filters. EntTarifaLineaZonaRegistroModel
 * is the list result. No state lives in the contract, and each async call ends only when its End
 * method is called with the IAsyncResult from Begin.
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
    public interface IServiceTarifaLineaZonaRegistro
    {
        #region StaticMethod				
        /// <summary>
        /// The listed faults are the only typed faults a client can catch for Add. Any other
        /// failure reaches the client as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Add(EntTarifaLineaZonaRegistroRequest pValues);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Update(EntTarifaLineaZonaRegistroRequest pValues, EntTarifaLineaZonaRegistroRequest pFilter);
        
		/// <summary>
		/// The read operations list no ValidationFaultException, so a validation fault raised on
		/// them would not arrive typed.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        List<EntTarifaLineaZonaRegistroModel> Get(EntTarifaLineaZonaRegistroRequest pFilter);

        /// <summary>
        /// GetItem returns a single EntTarifaLineaZonaRegistroRequest, unlike Get, which returns
        /// models.
        /// </summary>
        [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        EntTarifaLineaZonaRegistroRequest GetItem(EntTarifaLineaZonaRegistroRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTarifaLineaZonaRegistroRequest pFilter);
        #endregion	
		
		#region AsyncMethods
		#region AsyncMethods_Add
		/// <summary>
		/// BeginAdd and EndAdd form the async version of Add. WCF derives the name Add by dropping
		/// Begin, so both versions hit one action.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaLineaZonaRegistroRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Update
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaLineaZonaRegistroRequest pValues, EntTarifaLineaZonaRegistroRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Get
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaLineaZonaRegistroRequest pFilter, AsyncCallback callback, object state);

        List<EntTarifaLineaZonaRegistroModel> EndGet(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_GetItem
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaLineaZonaRegistroRequest pFilter, AsyncCallback callback, object state);

        EntTarifaLineaZonaRegistroRequest EndGetItem(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Delete
		/// <summary>
		/// The delete filter is passed through unchanged, and EndDelete yields the same long that
		/// Delete returns.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaLineaZonaRegistroRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
		#endregion

		#endregion
    }
}
