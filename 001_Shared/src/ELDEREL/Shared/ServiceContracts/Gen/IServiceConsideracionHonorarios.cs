/*
 * Declares the WCF contract for EntConsideracionHonorarios records with six synchronous operations
 * (add, update, get, get item, delete, get range) and a Begin/End asynchronous pair for each. The
 * Get operations declare permission, generic and timeout faults. Add, Update and Delete also
 * declare ValidationFaultException.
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
	/// ServiceContract makes this interface the unit that WCF hosts and proxies are built from; the
	/// operations are the members marked OperationContract.
	/// </summary>
	[ServiceContract]
	public interface IServiceConsideracionHonorarios
	{
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Add(EntConsideracionHonorariosRequest pValues);

		/// <summary>
		/// Update receives a values object and a filter object of the same type, so both go over
		/// the wire in one message.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		Int64 Update(EntConsideracionHonorariosRequest pValues, EntConsideracionHonorariosRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntConsideracionHonorariosModel> Get(EntConsideracionHonorariosRequest pFilter);

		/// <summary>
		/// GetItem hands back the request type rather than the model, so its result can be passed
		/// straight to Update or Delete as a filter.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntConsideracionHonorariosRequest GetItem(EntConsideracionHonorariosRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		Int64 Delete(EntConsideracionHonorariosRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntConsideracionHonorariosModel> GetRange(DateTime dateFrom, DateTime dateTo);


		#region Métodos Asincronos

		/// <summary>
		/// Each Begin method adds AsyncCallback and state to the synchronous parameters; WCF strips
		/// these and the Begin prefix when it builds the operation.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntConsideracionHonorariosRequest pValues, AsyncCallback callback, object state);

		Int64 EndAdd(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntConsideracionHonorariosRequest pValues, EntConsideracionHonorariosRequest pFilter, AsyncCallback callback, object state);

		Int64 EndUpdate(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntConsideracionHonorariosRequest pFilter, AsyncCallback callback, object state);

		List<EntConsideracionHonorariosModel> EndGet(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntConsideracionHonorariosRequest pFilter, AsyncCallback callback, object state);

		EntConsideracionHonorariosRequest EndGetItem(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntConsideracionHonorariosRequest pFilter, AsyncCallback callback, object state);

		/// <summary>
		/// EndDelete returns the same Int64 that Delete would, blocking if needed until the call
		/// begun by BeginDelete completes.
		/// </summary>
		Int64 EndDelete(IAsyncResult asyncResult);


		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

		List<EntConsideracionHonorariosModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
	}
}
