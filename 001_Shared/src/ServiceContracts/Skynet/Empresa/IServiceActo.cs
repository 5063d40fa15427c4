/*
 * Declares the WCF contract for act records. Beside add, update, list, single item and delete it
 * offers GetRange, which takes two dates and a flag, and GetWithSubItems, which takes a filter and
 * two load flags. Each operation also has a Begin/End pair whose operation name WCF derives by
 * dropping the Begin prefix. Add, Update and Delete declare ValidationFaultException, and the four
 * reads do not.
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
	public interface IServiceActo
	{
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(EntActoRequest pValues);

		/// <summary>
		/// Takes the values first and the filter second, both EntActoRequest, so passing them in
		/// the wrong order still compiles.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		long Update(EntActoRequest pValues, EntActoRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntActoModel> Get(EntActoRequest pFilter);

		/// <summary>
		/// Returns a single EntActoRequest, the type of its filter, rather than EntActoModel.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntActoRequest GetItem(EntActoRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntActoRequest pFilter);

		// Custom

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntActoModel> GetRange(DateTime dateFrom, DateTime dateTo, bool loadTiposPagoTercero);

		/// <summary>
		/// The two bool flags are positional, so callers must keep pLoadProductos before
		/// pLoadTipoSubTipoPago.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntActoModel> GetWithSubItems(EntActoRequest pFilter, bool pLoadProductos, bool pLoadTipoSubTipoPago);

		/// <summary>
		/// End methods in this interface carry no OperationContract because WCF pairs each with its
		/// Begin method by name.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntActoRequest pValues,
			AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntActoRequest pValues, EntActoRequest pFilter,
			AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntActoRequest pFilter,
			AsyncCallback callback, object state);
		List<EntActoModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntActoRequest pFilter,
			AsyncCallback callback, object state);
		EntActoRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntActoRequest pFilter,
			AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);

		/// <summary>
		/// Keeps dateFrom, dateTo and the flag in the same order as GetRange, followed by callback
		/// and state. Swapping the two dates compiles because both are DateTime.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool loadTiposPagoTercero,
			AsyncCallback callback, object state);
		List<EntActoModel> EndGetRange(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(EntActoRequest pFilter, bool pLoadProductos, bool pLoadTipoSubTipoPago,
			AsyncCallback callback, object state);
		/// <summary>
		/// Must receive the IAsyncResult returned by BeginGetWithSubItems, and it yields the same
		/// list the synchronous call would return, or rethrows its fault.
		/// </summary>
		List<EntActoModel> EndGetWithSubItems(IAsyncResult asyncResult);
	}
}
