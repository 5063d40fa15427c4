/*
 * Defines the WCF contract for EntSolicitante records, covering add, update, list, single-item
 * fetch and delete. Each operation has a synchronous form, which lists TimeOutException,
 * PermissionNotFoundException and GenericFaultException as faults, plus ValidationFaultException
 * on writes, and an asynchronous Begin/End form. Reads return EntSolicitanteModel lists or one
 * EntSolicitanteRequest.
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
/// Interface IServiceSolicitante
/// </summary>	
	[ServiceContract]
	public interface IServiceSolicitante
	{
		/// <summary>
		/// The request type is both input here and, for GetItem, output, so it serves as the data
		/// transfer type across this contract.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Add(EntSolicitanteRequest oSolicitante);

		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long	Update(EntSolicitanteRequest oSolicitanteValue, EntSolicitanteRequest oSolicitanteFilter);

		/// <summary>
		/// Get returns a list of models, while GetItem below returns a single request object.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntSolicitanteModel> Get(EntSolicitanteRequest oSolicitante);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		EntSolicitanteRequest GetItem(EntSolicitanteRequest oSolicitante);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		long	Delete(EntSolicitanteRequest oSolicitante);

		/// <summary>
		/// Starts an Add without blocking; the callback runs when the call finishes and should call
		/// EndAdd.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntSolicitanteRequest oSolicitante, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSolicitanteRequest oSolicitanteValue, EntSolicitanteRequest oSolicitanteFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSolicitanteRequest oSolicitante, AsyncCallback callback, Object state);
        List<EntSolicitanteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSolicitanteRequest oSolicitante, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns one EntSolicitanteRequest, matching the synchronous GetItem's return type.
        /// </summary>
        EntSolicitanteRequest EndGetItem(IAsyncResult asyncResult);
       
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSolicitanteRequest oSolicitante, AsyncCallback callback, Object state);
        /// <summary>
        /// Any fault raised by the delete surfaces when EndDelete is called, not from BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

	}
}
