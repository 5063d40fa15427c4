/*
 * Declares the WCF contract for web-access records: add, update, list, single item and delete,
 * each offered synchronously and as a Begin/End pair. Unlike the security contracts, these
 * operations take no TipoAplicacion, only EntAccesoWebRequest values and filters. Add, Update and
 * Delete declare ValidationFaultException, and the reads do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Empresa
{
	[ServiceContract]
	public interface IServiceAccesoWeb
	{
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(EntAccesoWebRequest pValues);

		/// <summary>
		/// Takes the new values first and the filter second, both of the same type, so the compiler
		/// cannot flag the two being swapped.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(EntAccesoWebRequest pValues, EntAccesoWebRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntAccesoWebModel> Get(EntAccesoWebRequest pFilter);

		/// <summary>
		/// Returns an EntAccesoWebRequest instead of the EntAccesoWebModel items that Get returns.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntAccesoWebRequest GetItem(EntAccesoWebRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntAccesoWebRequest pFilter);

		/// <summary>
		/// WCF treats this and EndAdd as the asynchronous form of the Add operation, with callback
		/// and state appended after its argument.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntAccesoWebRequest pValues,
			AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntAccesoWebRequest pValues, EntAccesoWebRequest pFilter,
			AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntAccesoWebRequest pFilter,
			AsyncCallback callback, object state);
		List<EntAccesoWebModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntAccesoWebRequest pFilter,
			AsyncCallback callback, object state);
		EntAccesoWebRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntAccesoWebRequest pFilter,
			AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
	}
}
