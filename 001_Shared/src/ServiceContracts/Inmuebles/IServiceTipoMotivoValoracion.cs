/*
 * Defines a WCF service contract for EntTipoMotivoValoracionRequest records, with add, update,
 * list, single-item and delete operations. Each operation has a Begin/End asynchronous pair. No
 * user token travels with any call. Only the synchronous declarations list fault contracts. All of
 * them declare generic, permission and timeout faults, and only the writes add
 * ValidationFaultException.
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
	/// Summary description for IServiceTipoMotivoValoracion
	/// </summary>
	[ServiceContract]
	public interface IServiceTipoMotivoValoracion {

		#region Methods

		/// <summary>
		/// Declaring these faults lets a client catch each as a typed FaultException&lt;T&gt;
		/// instead of an untyped fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Add(EntTipoMotivoValoracionRequest pValues);
		
		/// <summary>
		/// Values come first and the filter second; both are EntTipoMotivoValoracionRequest, so a
		/// swapped call compiles and still reaches the service.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntTipoMotivoValoracionRequest pValues, EntTipoMotivoValoracionRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntTipoMotivoValoracionModel> Get(EntTipoMotivoValoracionRequest pFilter);
		
		/// <summary>
		/// Returns the request type instead of EntTipoMotivoValoracionModel, and, like Get,
		/// declares no validation fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntTipoMotivoValoracionRequest GetItem(EntTipoMotivoValoracionRequest pFilter);
		
		/// <summary>
		/// The record selection for removal rests wholly on pFilter, and validation faults can come
		/// back as for Add and Update.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntTipoMotivoValoracionRequest pFilter);
		
		#endregion

		#region Asynchronous

		/// <summary>
		/// Begin takes the synchronous arguments followed by the callback and state, and WCF
		/// matches EndAdd to it by name.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntTipoMotivoValoracionRequest pValues, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntTipoMotivoValoracionRequest pValues, EntTipoMotivoValoracionRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntTipoMotivoValoracionRequest pFilter, AsyncCallback callback, object state);
		List<EntTipoMotivoValoracionModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntTipoMotivoValoracionRequest pFilter, AsyncCallback callback, object state);
		EntTipoMotivoValoracionRequest EndGetItem(IAsyncResult asyncResult);

		/// <summary>
		/// EndDelete completes this call and returns the same long type as the synchronous Delete.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntTipoMotivoValoracionRequest pFilter, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		#endregion
	}
}
