/*
 * Declares the WCF contract for EntCondicionPagoUO records: add, update, list, single-item, delete
 * and date-range operations, each also offered as a Begin/End asynchronous pair. Permission,
 * generic and timeout faults are declared for every synchronous operation, and
 * ValidationFaultException only for Add, Update and Delete.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
	[ServiceContract]
	public interface IServiceCondicionPagoUO
	{
		/// <summary>
		/// Add returns an Int64 and can fail validation, so callers should handle
		/// ValidationFaultException as well as the three faults common to all operations.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Add(EntCondicionPagoUORequest pValues);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Update(EntCondicionPagoUORequest pValues, EntCondicionPagoUORequest pFilter);

		/// <summary>
		/// Get takes a request object as its filter and returns a list of model objects, the same
		/// type that GetRange returns.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntCondicionPagoUOModel> Get(EntCondicionPagoUORequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntCondicionPagoUORequest GetItem(EntCondicionPagoUORequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		Int64 Delete(EntCondicionPagoUORequest pFilter);

		/// <summary>
		/// GetRange filters by two DateTime bounds rather than by a request object.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntCondicionPagoUOModel> GetRange(DateTime dateFrom, DateTime dateTo);


		#region Métodos Asincronos

		/// <summary>
		/// With AsyncPattern, BeginAdd and Add describe one operation; the client picks the style,
		/// and the service receives the same message either way.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntCondicionPagoUORequest pValues, AsyncCallback callback, object state);

		/// <summary>
		/// EndAdd must be called with the IAsyncResult that BeginAdd returned; it yields the Int64
		/// result or throws the fault raised by the call.
		/// </summary>
		Int64 EndAdd(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntCondicionPagoUORequest pValues, EntCondicionPagoUORequest pFilter, AsyncCallback callback, object state);

		Int64 EndUpdate(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntCondicionPagoUORequest pFilter, AsyncCallback callback, object state);

		List<EntCondicionPagoUOModel> EndGet(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntCondicionPagoUORequest pFilter, AsyncCallback callback, object state);

		EntCondicionPagoUORequest EndGetItem(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntCondicionPagoUORequest pFilter, AsyncCallback callback, object state);

		Int64 EndDelete(IAsyncResult asyncResult);


		/// <summary>
		/// GetRange is the last pair, and every synchronous operation in this contract has a
		/// matching Begin/End pair.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

		List<EntCondicionPagoUOModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
	}
}
