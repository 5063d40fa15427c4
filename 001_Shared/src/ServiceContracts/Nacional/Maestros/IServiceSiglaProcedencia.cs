/*
 * Declares the WCF contract through which clients manage EntSiglaProcedencia records. Add, Update
 * and Delete return a long and list a validation fault among their typed faults, while Get and
 * GetItem read by an EntSiglaProcedenciaRequest filter. Every operation also has an asynchronous
 * Begin/End form, where BeginX starts the call and EndX, given the same IAsyncResult, returns its
 * result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
namespace Shared.ServiceContracts.Nacional.Maestros
{/// <summary>
/// Interface IServiceSiglaProcedencia
/// </summary>	
	[ServiceContract]
	public interface IServiceSiglaProcedencia
	{
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Add(EntSiglaProcedenciaRequest oSiglaProcedencia);

		/// <summary>
		/// The value object comes first and the filter second; swapping two arguments of the same
		/// type still compiles.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Update(EntSiglaProcedenciaRequest oSiglaProcedenciaValue, EntSiglaProcedenciaRequest oSiglaProcedenciaFilter);

		/// <summary>
		/// Returns EntSiglaProcedenciaModel items, a different type from the request used as the
		/// filter.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntSiglaProcedenciaModel> Get(EntSiglaProcedenciaRequest oSiglaProcedencia);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntSiglaProcedenciaRequest GetItem(EntSiglaProcedenciaRequest oSiglaProcedencia);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Delete(EntSiglaProcedenciaRequest oSiglaProcedencia);

		/// <summary>
		/// The state object is handed back through IAsyncResult.AsyncState, letting the callback
		/// find its context.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntSiglaProcedenciaRequest oSiglaProcedencia, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSiglaProcedenciaRequest oSiglaProcedenciaValue, EntSiglaProcedenciaRequest oSiglaProcedenciaFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Completes an update started by BeginUpdate, returning a long like Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSiglaProcedenciaRequest oSiglaProcedencia, AsyncCallback callback, Object state);
        List<EntSiglaProcedenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSiglaProcedenciaRequest oSiglaProcedencia, AsyncCallback callback, Object state);
        EntSiglaProcedenciaRequest EndGetItem(IAsyncResult asyncResult);
       
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSiglaProcedenciaRequest oSiglaProcedencia, AsyncCallback callback, Object state);
        /// <summary>
        /// EndDelete must be given the IAsyncResult from BeginDelete; an IAsyncResult from another
        /// Begin method does not belong to this call.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

	}
}
