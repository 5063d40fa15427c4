/*
 * Declares the WCF contract for user-group records: add, update, list, single item and delete,
 * each also offered as a Begin/End pair whose operation name WCF derives by dropping the Begin
 * prefix. Every operation takes an EntUsuarioGrupoRequest plus a TipoAplicacion. Only the write
 * operations (Add, Update and Delete) declare ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Seguridad
{
	[ServiceContract]
	public interface IServiceUsuarioGrupo
	{
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Add(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

		/// <summary>
		/// Pairs a values request with a filter request of the same type, so swapping the two
		/// arguments still compiles.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntUsuarioGrupoRequest oGrupoValue, EntUsuarioGrupoRequest oGrupoFilter, TipoAplicacion oTipoAplicacion);

		/// <summary>
		/// Returns a list of models, while GetItem below returns a single request object of the
		/// same type as its filter.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntUsuarioGrupoModel> Get(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntUsuarioGrupoRequest GetItem(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

		/// <summary>
		/// Takes the same arguments as Add followed by callback and state. The state object reaches
		/// the callback through IAsyncResult.AsyncState.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		/// <summary>
		/// Has no OperationContract because WCF matches it to BeginAdd by name. It must receive the
		/// IAsyncResult from that BeginAdd call.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntUsuarioGrupoRequest oGrupoValue, EntUsuarioGrupoRequest oGrupoFilter, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		List<EntUsuarioGrupoModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		EntUsuarioGrupoRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntUsuarioGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion,
			AsyncCallback callback, object state);
		/// <summary>
		/// Returns the same long as the synchronous Delete, and any fault from the call is raised
		/// here rather than in BeginDelete.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
	}
}
