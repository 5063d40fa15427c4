/*
 * Declares the WCF contract for EntBICSWIFTEntidadFinanciera records, with the same add, update,
 * get, single-item, delete and date-range operations as the abono contract but none of its extra
 * operations. Each synchronous operation has a Begin/End pair. The faults follow the same split,
 * with ValidationFaultException declared only for Add, Update and Delete.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
	/// <summary>
	/// Marks the interface as a WCF service; each Begin/End pair below is merged with the
	/// synchronous operation of the same name.
	/// </summary>
	[ServiceContract]
	public interface IServiceBICSWIFTEntidadFinanciera
	{
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Add(EntBICSWIFTEntidadFinancieraRequest pValues);

		/// <summary>
		/// Update takes the same request type twice, values first and filter second, so swapping
		/// them still compiles.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Update(EntBICSWIFTEntidadFinancieraRequest pValues, EntBICSWIFTEntidadFinancieraRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntBICSWIFTEntidadFinancieraModel> Get(EntBICSWIFTEntidadFinancieraRequest pFilter);

		/// <summary>
		/// GetItem returns the request type, while Get and GetRange return lists of the model type.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntBICSWIFTEntidadFinancieraRequest GetItem(EntBICSWIFTEntidadFinancieraRequest pFilter);

		/// <summary>
		/// Delete lists ValidationFaultException last; attribute order does not change the
		/// contract.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		Int64 Delete(EntBICSWIFTEntidadFinancieraRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntBICSWIFTEntidadFinancieraModel> GetRange(DateTime dateFrom, DateTime dateTo);


		#region Métodos Asincronos

		/// <summary>
		/// AsyncPattern maps BeginAdd to the Add operation; the callback and state object stay with
		/// the caller and are not sent to the service.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntBICSWIFTEntidadFinancieraRequest pValues, AsyncCallback callback, object state);

		/// <summary>
		/// End methods carry no OperationContract and take only the IAsyncResult from the matching
		/// Begin call.
		/// </summary>
		Int64 EndAdd(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntBICSWIFTEntidadFinancieraRequest pValues, EntBICSWIFTEntidadFinancieraRequest pFilter, AsyncCallback callback, object state);

		Int64 EndUpdate(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntBICSWIFTEntidadFinancieraRequest pFilter, AsyncCallback callback, object state);

		List<EntBICSWIFTEntidadFinancieraModel> EndGet(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntBICSWIFTEntidadFinancieraRequest pFilter, AsyncCallback callback, object state);

		EntBICSWIFTEntidadFinancieraRequest EndGetItem(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntBICSWIFTEntidadFinancieraRequest pFilter, AsyncCallback callback, object state);

		Int64 EndDelete(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

		List<EntBICSWIFTEntidadFinancieraModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
	}
}
