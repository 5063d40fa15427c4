/*
 * Declares the WCF contract for EmpresaServicioCuentaCorriente. It provides add, update, get,
 * get-item, delete and a date-range query, and each is also exposed as a Begin/End asynchronous
 * pair. Requests and filters use EntEmpresaServicioCuentaCorrienteRequest, while Get and GetRange
 * return lists of EntEmpresaServicioCuentaCorrienteModel. This contract has no GetWithSubItems
 * operation, and its GetRange takes only two dates.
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
	#region Servicio EmpresaServicioCuentaCorriente - Contrato de service bus de dominio

	/// <summary>
	/// Service EmpresaServicioCuentaCorriente. Comportamiento de caso de uso de lado del cliente.
	/// </summary>
	[ServiceContract()]
	public interface IServiceEmpresaServicioCuentaCorriente
	{
		#region ICrudMethodsSingle

		/// <summary>
		/// The write operations list four fault types, ValidationFaultException among them. Clients
		/// receive a typed FaultException for each declared type and a general fault for anything
		/// else the service throws.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntEmpresaServicioCuentaCorrienteRequest pValues);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntEmpresaServicioCuentaCorrienteRequest pValues, EntEmpresaServicioCuentaCorrienteRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntEmpresaServicioCuentaCorrienteModel> Get(EntEmpresaServicioCuentaCorrienteRequest pFilter);
		
		/// <summary>
		/// GetItem hands back a request object rather than a model, so one type serves as both the
		/// argument and the result.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		EntEmpresaServicioCuentaCorrienteRequest GetItem(EntEmpresaServicioCuentaCorrienteRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Delete(EntEmpresaServicioCuentaCorrienteRequest pFilter);
		
		/// <summary>
		/// GetRange has no request filter or load flags; its two dates are its only arguments.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntEmpresaServicioCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);
	

		#endregion
		
		#region Asynchronous Calls
	
			/// <summary>
			/// Each Begin method adds AsyncCallback and state after the synchronous parameters. The
			/// matching End method takes only the IAsyncResult and returns the synchronous result
			/// type.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginAdd(EntEmpresaServicioCuentaCorrienteRequest pValues, AsyncCallback callback, object state);
			long EndAdd(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginUpdate(EntEmpresaServicioCuentaCorrienteRequest pValues, EntEmpresaServicioCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
			long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGet(EntEmpresaServicioCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
			List<EntEmpresaServicioCuentaCorrienteModel> EndGet(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetItem(EntEmpresaServicioCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
			EntEmpresaServicioCuentaCorrienteRequest EndGetItem(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginDelete(EntEmpresaServicioCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
			long EndDelete(IAsyncResult asyncResult);
	
			/// <summary>
			/// BeginGetRange mirrors the two dates of GetRange, so a parameter added to one must be
			/// added to the other in the same position.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
			List<EntEmpresaServicioCuentaCorrienteModel> EndGetRange(IAsyncResult asyncResult);

		#endregion
	}

	#endregion
}
