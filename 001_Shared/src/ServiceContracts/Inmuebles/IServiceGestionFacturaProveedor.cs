/*
 * Declares the WCF service contract for EntGestionFacturaProveedor records. It has the usual
 * CRUD-style operations, two loaders with a flag for sub-items, and a bulk update. It also has
 * Begin/End pairs for every operation except ActualizacionMasiva. Each pair maps to the
 * synchronous operation of the same name without the Begin prefix, so it is one operation with two
 * calling styles. The fault types listed on each synchronous member are the only detail types a
 * client can receive as typed SOAP faults.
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
	#region IServiceGestionFacturaProveedor

	/// <summary>
	/// The contract takes its default name from the interface, and its namespace is WCF's default.
	/// </summary>
	[ServiceContract()]
	public interface IServiceGestionFacturaProveedor
	{
        /// <summary>
        /// ValidationFaultException is declared for Add, Update and Delete, but not for the read
        /// operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntGestionFacturaProveedorRequest pValues);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntGestionFacturaProveedorRequest pValues, EntGestionFacturaProveedorRequest pFilter);

        /// <summary>
        /// Get returns Model objects, while GetItem below returns the Request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		List<EntGestionFacturaProveedorModel> Get(EntGestionFacturaProveedorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		EntGestionFacturaProveedorRequest GetItem(EntGestionFacturaProveedorRequest pFilter);

        /// <summary>
        /// Delete takes only a filter object of the Request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Delete(EntGestionFacturaProveedorRequest pFilter);

        /// <summary>
        /// The Boolean travels as a normal message part alongside the filter. Each call sends one
        /// value for it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionFacturaProveedorModel> GetWithSubItems(EntGestionFacturaProveedorRequest pFilter, Boolean pLoadGestionesFacturas);

        /// <summary>
        /// Same inputs as GetWithSubItems, but the reply is a list of Request objects rather than
        /// Model objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionFacturaProveedorRequest> GetListItemWithSubItems(EntGestionFacturaProveedorRequest pFilter, Boolean pLoadGestionesFacturas);

        /// <summary>
        /// Returns void but is not marked one-way, so the client still waits for a reply and can
        /// receive the declared faults. Values in the object-typed dictionary must be types the
        /// serializer knows, or serialization of the message fails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ActualizacionMasiva(List<EntListadoInformeProveedoresPosesionesModel> pLstAct, Dictionary<string, object> pDicParametros);

		#region Componente asíncrono de comunicación

		#region Métodos asíncronos para "Add"
		
		/// <summary>
		/// BeginAdd and EndAdd map to the Add operation. The callback and state parameters stay on
		/// the client and are not serialized.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntGestionFacturaProveedorRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// EndAdd has no OperationContract, as the pattern requires, and returns Add's long.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Update"
		
        /// <summary>
        /// Both request objects come first, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestionFacturaProveedorRequest pValues, EntGestionFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Get"
		
		/// <summary>
		/// EndGet returns the same Model list as Get.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntGestionFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
		List<EntGestionFacturaProveedorModel> EndGet(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "GetItem"
		
		/// <summary>
		/// Pairs with EndGetItem, which returns the Request type.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntGestionFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
		EntGestionFacturaProveedorRequest EndGetItem(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Delete"
		
		/// <summary>
		/// Maps to the Delete operation.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntGestionFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		
		#endregion

        /// <summary>
        /// The flag sits between the filter and callback, in the same order as the synchronous
        /// GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGestionFacturaProveedorRequest pFilter, Boolean pLoadGestionesFacturas, AsyncCallback callback, object state);
        List<EntGestionFacturaProveedorModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndGetListItemWithSubItems, which returns Request objects like its
        /// synchronous counterpart.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntGestionFacturaProveedorRequest pFilter, Boolean pLoadGestionesFacturas, AsyncCallback callback, object state);
        List<EntGestionFacturaProveedorRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

		#endregion
	}

	#endregion
	
    #endregion
}
