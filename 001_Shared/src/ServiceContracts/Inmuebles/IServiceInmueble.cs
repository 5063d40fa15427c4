/*
 * Declares the WCF service contract for EntInmueble records. It has CRUD-style operations, loaders
 * with flags for sub-items, and a report operation that returns bytes. Each operation also has a
 * Begin/End pair mapped to the operation of the same name. Every operation, sync or async, takes a
 * Shared.Security.StreamedServiceUserToken as an explicit parameter, so the token travels in the
 * message body and callers must supply it on each call. In the Begin methods, the token comes just
 * before callback and state, which the pattern requires to be last.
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
	#region IServiceInmueble

	/// <summary>
	/// The contract takes its name from the interface and uses WCF's default namespace.
	/// </summary>
	[ServiceContract()]
	public interface IServiceInmueble
	{
        /// <summary>
        /// The user token is the last message parameter of Add. ValidationFaultException is
        /// declared here and on Update and Delete, but not on the read operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
		long Add(EntInmuebleRequest pValues, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// pValues and pFilter share the EntInmuebleRequest type and are followed by the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntInmuebleRequest pValues, EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Get returns Model objects, while GetItem returns the Request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		List<EntInmuebleModel> Get(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		EntInmuebleRequest GetItem(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Delete takes only a filter plus the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
		long Delete(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes two Boolean flags, sent as normal message parts, and returns Model objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleModel> GetWithSubItems(EntInmuebleRequest pFilter, Boolean pLoadGestionInmueble, Boolean pLoadDeudores, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes three Boolean flags, one more than GetWithSubItems, and returns Request objects
        /// rather than Models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleRequest> GetListItemWithSubItems(EntInmuebleRequest pFilter, Boolean pLoadInmuebleGestion, Boolean pLoadDocumentacion, Boolean pLoadDeudores, Shared.Security.StreamedServiceUserToken userToken);

        /// <summary>
        /// The report comes back as one byte array, held whole in the reply message. rutaCompleta
        /// is sent as a plain string parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Byte[] GetInformePosesionesBrivetro(EntInmuebleRequest pFilter, String rutaCompleta, Shared.Security.StreamedServiceUserToken userToken);

		#region Componente asíncrono de comunicación

		#region Métodos asíncronos para "Add"
		
        /// <summary>
        /// BeginAdd and EndAdd form the Add operation. The token is part of the message, while the
        /// callback and state are not.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmuebleRequest pValues, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		/// <summary>
		/// EndAdd has no OperationContract, as the pattern requires, and returns Add's long.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Update"
		
        /// <summary>
        /// The parameter order matches Update, with callback and state added at the end.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmuebleRequest pValues, EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Get"
		
        /// <summary>
        /// EndGet returns the same Model list as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		List<EntInmuebleModel> EndGet(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "GetItem"
		
        /// <summary>
        /// Pairs with EndGetItem, which returns the Request type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		EntInmuebleRequest EndGetItem(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Delete"
		
        /// <summary>
        /// Maps to the Delete operation, with the token sent as part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmuebleRequest pFilter, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		
		#endregion

        /// <summary>
        /// Takes the same two flags as GetWithSubItems, in the same order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntInmuebleRequest pFilter, Boolean pLoadGestionInmueble, Boolean pLoadDeudores, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntInmuebleModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Takes three flags, then the token, callback and state, and maps to
        /// GetListItemWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntInmuebleRequest pFilter, Boolean pLoadGestionInmueble, Boolean pLoadDocumentacion, Boolean pLoadDeudores, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntInmuebleRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Async twin of the report call; the whole byte array is returned at once by
        /// EndGetInformePosesionesBrivetro.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetInformePosesionesBrivetro(EntInmuebleRequest pFilter, String rutaCompleta, Shared.Security.StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Byte[] EndGetInformePosesionesBrivetro(IAsyncResult asyncResult);

		#endregion
	}

	#endregion
	
    #endregion
}
