/*
 * Declares the WCF service contract for user records. The entity operations (add, update,
 * table-only update, list, list with sub-items, single item, count and delete), login, security
 * reload and permission copying each exist as a synchronous method and as a Begin/End pair that
 * follows the asynchronous programming model. WCF names each Begin method's operation by dropping
 * the Begin prefix, so BeginAdd answers to the same operation name as Add. Fault contracts are
 * declared only on the synchronous methods. Every operation except ReloadSecurity and
 * CopiarPermisosUsuario carries a TipoAplicacion argument.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Seguridad
{
	/// <summary>
	/// WCF builds both the service host and the client proxies from this declaration, so changing
	/// any signature or attribute here changes the wire contract on both sides.
	/// </summary>
	[ServiceContract]
	public interface IServiceUsuario
	{
		//Metodos sincronos
			
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
		
		/// <summary>
		/// Update takes two requests of the same type, one named as the values and one as the
		/// filter; the compiler cannot catch them being swapped because both share a type.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(EntUsuarioRequest oUsuarioValue, EntUsuarioRequest oUsuarioFilter, TipoAplicacion oTipoAplicacion);
			
		/// <summary>
		/// Has the same signature and declared faults as Update, and its distinct operation name
		/// keeps the two apart on the wire.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long UpdateTableOnly(EntUsuarioRequest oUsuarioValue, EntUsuarioRequest oUsuarioFilter, TipoAplicacion oTipoAplicacion);
		
		/// <summary>
		/// Reads such as Get declare no ValidationFaultException; only Add, Update,
		/// UpdateTableOnly, Delete and CopiarPermisosUsuario declare it. Declared faults reach the
		/// client as typed FaultException&lt;T&gt;, and any others arrive untyped.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntUsuarioModel> Get(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
		
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntUsuarioModel> GetWithSubItems(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
			
		/// <summary>
		/// Returns a single EntUsuarioRequest, the same type it receives as filter, rather than the
		/// EntUsuarioModel items that Get returns.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		EntUsuarioRequest GetItem(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
		
		/// <summary>
		/// Takes the same filter type as Get but returns only a long instead of the items.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		long GetTotalItems(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
		
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion);
		
		// Custom
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		ElderelPrincipal DoLogin(string usuario, string password, TipoAplicacion pEntorno);

		/// <summary>
		/// Takes no arguments and returns nothing, and like DoLogin above it declares
		/// GenericFaultException as its only typed fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		void ReloadSecurity();

		/// <summary>
		/// The four bool flags follow the email and are positional and of the same type, so callers
		/// must keep their order exactly as declared.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		void CopiarPermisosUsuario(EntUsuarioModel pUsuarioOrigen, EntUsuarioModel pUsuarioDestino, string pEmail,
			bool pGestionExpediente, bool pGestionEP, bool pIntranet, bool pWeb);

		// Metodos Asincronos

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		/// <summary>
		/// End methods carry no OperationContract because WCF pairs EndAdd with BeginAdd by name.
		/// The caller passes the IAsyncResult that BeginAdd returned to get the long result, or to
		/// have a fault rethrown.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntUsuarioRequest oUsuarioValue, EntUsuarioRequest oUsuarioFilter, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdateTableOnly(EntUsuarioRequest oUsuarioValue, EntUsuarioRequest oUsuarioFilter, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		long EndUpdateTableOnly(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		List<EntUsuarioModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		List<EntUsuarioModel> EndGetWithSubItems(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		EntUsuarioRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetTotalItems(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		long EndGetTotalItems(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntUsuarioRequest oUsuario, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);

		// Custom
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDoLogin(string usuario, string password, TipoAplicacion pEntorno,
			AsyncCallback callback, object state);
		ElderelPrincipal EndDoLogin(IAsyncResult asyncResult);

		/// <summary>
		/// Has only callback and state because the synchronous operation has no parameters.
		/// EndReloadSecurity returns void but is still where any fault surfaces.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginReloadSecurity(AsyncCallback callback, object state);
		void EndReloadSecurity(IAsyncResult asyncResult);

		/// <summary>
		/// Appends callback and state after the seven parameters of CopiarPermisosUsuario, keeping
		/// their order.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCopiarPermisosUsuario(EntUsuarioModel pUsuarioOrigen, EntUsuarioModel pUsuarioDestino, string pEmail,
			bool pGestionExpediente, bool pGestionEP, bool pIntranet, bool pWeb,
			AsyncCallback callback, object state);
		void EndCopiarPermisosUsuario(IAsyncResult asyncResult);
	}
}
