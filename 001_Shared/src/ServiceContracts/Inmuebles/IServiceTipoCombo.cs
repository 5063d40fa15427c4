/*
 * Defines a WCF service contract for EntTipoComboRequest records, with add, update, read,
 * single-item read and delete operations, plus GetWithSubItems. Each operation has a Begin/End
 * asynchronous pair. No operation takes a user token: the arguments are only request objects and,
 * for GetWithSubItems, a bool. Only the synchronous declarations list fault contracts. Of those,
 * Add, Update and Delete add ValidationFaultException, and the reads do not.
 */
#region Importaciones

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using Shared.Security;

#endregion

namespace Shared.ServiceContracts.Inmuebles
{
	/// <summary>
	/// Summary description for IServiceTipoCombo
	/// </summary>
	[ServiceContract]
	public interface IServiceTipoCombo {

		#region Methods

		/// <summary>
		/// The four fault contracts let callers receive these errors as typed
		/// FaultException&lt;T&gt; faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Add(EntTipoComboRequest pValues);
		
		/// <summary>
		/// The first argument carries the new values and the second chooses the records to change;
		/// both are EntTipoComboRequest, so swapping them compiles but changes the meaning.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntTipoComboRequest pValues, EntTipoComboRequest pFilter);
		
		/// <summary>
		/// Reads list no ValidationFaultException, unlike the three writing operations.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntTipoComboModel> Get(EntTipoComboRequest pFilter);
		
		/// <summary>
		/// The single result comes back as EntTipoComboRequest, not as EntTipoComboModel like the
		/// list from Get.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntTipoComboRequest GetItem(EntTipoComboRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntTipoComboRequest pFilter);
		
		/// <summary>
		/// Takes the same filter as Get plus the pLoadValores flag, and returns the same list type
		/// as Get.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntTipoComboModel> GetWithSubItems(EntTipoComboRequest pFilter, bool pLoadValores);
		
		#endregion

		#region Asynchronous

		/// <summary>
		/// AsyncPattern makes BeginAdd and EndAdd one asynchronous operation that WCF matches by
		/// name; the callback and state follow the same arguments as Add.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntTipoComboRequest pValues, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntTipoComboRequest pValues, EntTipoComboRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntTipoComboRequest pFilter, AsyncCallback callback, object state);
		List<EntTipoComboModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntTipoComboRequest pFilter, AsyncCallback callback, object state);
		EntTipoComboRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntTipoComboRequest pFilter, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);

		/// <summary>
		/// The bool sits between the filter and the callback, keeping the synchronous argument
		/// order of GetWithSubItems.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(EntTipoComboRequest pFilter, bool pLoadValores, AsyncCallback callback, object state);
		List<EntTipoComboModel> EndGetWithSubItems(IAsyncResult asyncResult);
		#endregion
	}
}
