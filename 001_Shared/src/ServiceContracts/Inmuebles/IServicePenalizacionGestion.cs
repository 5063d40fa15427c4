/*
 * Declares the WCF service contract for EntPenalizacionGestion records. It has five CRUD-style
 * operations, and each one has a Begin/End pair that WCF maps to the operation of the same name
 * without the Begin prefix. The fault types listed on each synchronous member are the detail types
 * a client can catch as typed SOAP faults.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Inmuebles
{
    #region Interfaces
	#region IServicePenalizacionGestion

	/// <summary>
	/// The contract takes its name from the interface and uses WCF's default namespace.
	/// </summary>
	[ServiceContract()]
	public interface IServicePenalizacionGestion
	{
        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException, but Get and GetItem do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntPenalizacionGestionRequest pValues);

        /// <summary>
        /// Update takes two objects of the same Request type, pValues and pFilter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntPenalizacionGestionRequest pValues, EntPenalizacionGestionRequest pFilter);

        /// <summary>
        /// Get returns Model objects, while GetItem returns the Request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		List<EntPenalizacionGestionModel> Get(EntPenalizacionGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		EntPenalizacionGestionRequest GetItem(EntPenalizacionGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Delete(EntPenalizacionGestionRequest pFilter);

		#region Componente asíncrono de comunicación

		#region Métodos asíncronos para "Add"
		
		/// <summary>
		/// The callback and state parameters must be last, and they are not serialized into the
		/// message.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntPenalizacionGestionRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// EndAdd has no OperationContract, as the pattern requires, and returns the same long as
		/// Add.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Update"
		
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntPenalizacionGestionRequest pValues, EntPenalizacionGestionRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Get"
		
		/// <summary>
		/// EndGet returns the same Model list as Get.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntPenalizacionGestionRequest pFilter, AsyncCallback callback, object state);
		List<EntPenalizacionGestionModel> EndGet(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "GetItem"
		
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntPenalizacionGestionRequest pFilter, AsyncCallback callback, object state);
		EntPenalizacionGestionRequest EndGetItem(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Delete"
		
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntPenalizacionGestionRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// EndDelete takes the IAsyncResult from BeginDelete and returns Delete's long.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		
		#endregion

		#endregion

	}

	#endregion
	
    #endregion
}
