/*
 * Declares the WCF contract for FiscalidadIIVTNU. It covers add, update, get, get-item and delete
 * over EntFiscalidadIIVTNURequest, a date-range query and a sub-item query that both take
 * pLoadCoeficientes, and GetImportePlusvalia. GetImportePlusvalia takes plain values and returns a
 * single EntFiscalidadIIVTNUModel. Every synchronous operation has a Begin/End counterpart with
 * the same parameters, followed by callback and state.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Esb;
using Generic.Validation;
using Generic.ExceptionFault;
using Generic.Core.Interface.Skynet.Global;
using Generic.Core.Interface;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.ServiceContracts.Skynet.Global
{
	#region Servicio FiscalidadIIVTNU - Contrato de service bus de dominio

	/// <summary>
	/// Service FiscalidadIIVTNU. Comportamiento de caso de uso de lado del cliente.
	/// </summary>
	[ServiceContract()]
	public interface IServiceFiscalidadIIVTNU
	{
		#region ICrudMethodsSingle

		/// <summary>
		/// The FaultContract attributes appear in a different order from one operation to the next,
		/// but the order carries no meaning; only the set of types each operation declares matters.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntFiscalidadIIVTNURequest pValues);
		
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntFiscalidadIIVTNURequest pValues, EntFiscalidadIIVTNURequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntFiscalidadIIVTNUModel> Get(EntFiscalidadIIVTNURequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		EntFiscalidadIIVTNURequest GetItem(EntFiscalidadIIVTNURequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntFiscalidadIIVTNURequest pFilter);
		
		/// <summary>
		/// GetRange takes two dates and the pLoadCoeficientes flag but no request filter.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntFiscalidadIIVTNUModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadCoeficientes);

		#endregion
		
		#region ISPGetWithSubItems
		
		/// <summary>
		/// GetWithSubItems pairs a request filter with the same pLoadCoeficientes flag that
		/// GetRange uses.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntFiscalidadIIVTNUModel> GetWithSubItems(EntFiscalidadIIVTNURequest pFilter, bool pLoadCoeficientes);
		
		#endregion
		
		#region ISPMethods

		/// <summary>
		/// GetImportePlusvalia is the only operation here that takes scalar arguments instead of a
		/// request object, and the only read that also declares ValidationFaultException. The null
		/// default for pReduccionValorSuelo applies only to C# callers that omit the argument; the
		/// service receives whatever value the caller ends up passing.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntFiscalidadIIVTNUModel GetImportePlusvalia(int pIdMunicipio,DateTime pFechaAdquisicion,DateTime pFechaTransmision,decimal pValorSuelo,decimal pPorcentajeTitularidad,bool pBonificacionViviendaHabitual,decimal? pReduccionValorSuelo = null);
		
		#endregion
		
		#region Asynchronous Calls
		
			/// <summary>
			/// Each Begin/End pair shares the operation name of its synchronous method; for
			/// example, BeginAdd and EndAdd both map to Add.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginAdd(EntFiscalidadIIVTNURequest pValues, AsyncCallback callback, object state);
			long EndAdd(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginUpdate(EntFiscalidadIIVTNURequest pValues, EntFiscalidadIIVTNURequest pFilter, AsyncCallback callback, object state);
			long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGet(EntFiscalidadIIVTNURequest pFilter, AsyncCallback callback, object state);
			List<EntFiscalidadIIVTNUModel> EndGet(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetItem(EntFiscalidadIIVTNURequest pFilter, AsyncCallback callback, object state);
			EntFiscalidadIIVTNURequest EndGetItem(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginDelete(EntFiscalidadIIVTNURequest pFilter, AsyncCallback callback, object state);
			long EndDelete(IAsyncResult asyncResult);
	
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadCoeficientes, AsyncCallback callback, object state);
			List<EntFiscalidadIIVTNUModel> EndGetRange(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetWithSubItems(EntFiscalidadIIVTNURequest pFilter, bool pLoadCoeficientes, AsyncCallback callback, object state);
			List<EntFiscalidadIIVTNUModel> EndGetWithSubItems(IAsyncResult asyncResult);		

			/// <summary>
			/// BeginGetImportePlusvalia gives pReduccionValorSuelo no default, because C# optional
			/// parameters cannot come before the required callback and state. Asynchronous callers
			/// must therefore pass it explicitly, even when it is null.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetImportePlusvalia(int pIdMunicipio,DateTime pFechaAdquisicion,DateTime pFechaTransmision,decimal pValorSuelo,decimal pPorcentajeTitularidad,bool pBonificacionViviendaHabitual,decimal? pReduccionValorSuelo, AsyncCallback callback, object state);
			EntFiscalidadIIVTNUModel EndGetImportePlusvalia(IAsyncResult asyncResult);		

		#endregion
	}

	#endregion
}
