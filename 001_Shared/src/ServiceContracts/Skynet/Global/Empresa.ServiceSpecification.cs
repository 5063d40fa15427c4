/*
 * Declares the WCF contract for the Empresa service. It offers synchronous operations to add,
 * update, read and delete EntEmpresaServicio data, plus range and sub-item queries, and each
 * operation also has a Begin/End variant under the asynchronous pattern. Callers send
 * EntEmpresaServicioRequest objects as values or filters. They get back a long, a single request
 * object, or a list of EntEmpresaServicioModel. Each synchronous operation lists the typed SOAP
 * faults it may return, and any other exception raised by the service reaches the client as a
 * general fault instead of one of these types.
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
	#region Servicio Empresa - Contrato de service bus de dominio

	/// <summary>
	/// Service Empresa. Comportamiento de caso de uso de lado del cliente.
	/// </summary>
	[ServiceContract()]
	public interface IServiceEmpresaServicio
	{
		#region ICrudMethodsSingle

		/// <summary>
		/// Add, Update and Delete declare ValidationFaultException on top of the three faults that
		/// every read operation here carries. The order of the FaultContract attributes has no
		/// effect.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntEmpresaServicioRequest pValues);
		
		/// <summary>
		/// pValues and pFilter share one request type, so a call site that swaps them still
		/// compiles, and only the service decides how each argument is read.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntEmpresaServicioRequest pValues, EntEmpresaServicioRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntEmpresaServicioModel> Get(EntEmpresaServicioRequest pFilter);
		
		/// <summary>
		/// GetItem returns the request type, not EntEmpresaServicioModel as Get does, so the same
		/// class serves as both input and output here.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntEmpresaServicioRequest GetItem(EntEmpresaServicioRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Delete(EntEmpresaServicioRequest pFilter);
		
		/// <summary>
		/// GetRange sends a date pair, the request filter and two boolean flags. BeginGetRange must
		/// keep these same parameters in the same order, ahead of callback and state.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntEmpresaServicioModel> GetRange(DateTime dateFrom, DateTime dateTo, EntEmpresaServicioRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos);

		#endregion
		
		#region ISPGetWithSubItems
		
		/// <summary>
		/// GetWithSubItems takes the same filter and flags as GetRange but no dates.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntEmpresaServicioModel> GetWithSubItems(EntEmpresaServicioRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos);
		
		#endregion
		
		#region Asynchronous Calls
		
			/// <summary>
			/// WCF binds each Begin method to the End method with the same suffix. The End method
			/// has no OperationContract of its own and takes only the IAsyncResult. Both halves
			/// describe the same operation as the synchronous method of that name, so renaming only
			/// one side breaks the contract when it loads.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginAdd(EntEmpresaServicioRequest pValues, AsyncCallback callback, object state);
			long EndAdd(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginUpdate(EntEmpresaServicioRequest pValues, EntEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
			long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGet(EntEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
			List<EntEmpresaServicioModel> EndGet(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetItem(EntEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
			EntEmpresaServicioRequest EndGetItem(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginDelete(EntEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
			long EndDelete(IAsyncResult asyncResult);
	
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntEmpresaServicioRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos, AsyncCallback callback, object state);
			List<EntEmpresaServicioModel> EndGetRange(IAsyncResult asyncResult);

			/// <summary>
			/// BeginGetWithSubItems keeps the filter and both flags in the same order as
			/// GetWithSubItems, followed by callback and state.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetWithSubItems(EntEmpresaServicioRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos, AsyncCallback callback, object state);
			List<EntEmpresaServicioModel> EndGetWithSubItems(IAsyncResult asyncResult);		

		#endregion
	}

	#endregion
}
