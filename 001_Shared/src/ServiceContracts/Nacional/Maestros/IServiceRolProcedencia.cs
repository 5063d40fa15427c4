/*
 * Declares the WCF contract for adding, updating, listing, fetching one and deleting
 * EntRolProcedencia records. Each operation appears both as a synchronous method with
 * FaultContract attributes and as a Begin/End pair in the IAsyncResult pattern, so a client can
 * call either form. Requests travel as EntRolProcedenciaRequest, while Get returns
 * EntRolProcedenciaModel items.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;


namespace Shared.ServiceContracts.Nacional.Maestros
{/// <summary>
/// Interface IServiceRolProcedencia
/// </summary>	
	[ServiceContract]
	public interface IServiceRolProcedencia
	{
		/// <summary>
		/// Only the fault types listed here reach clients as typed faults; the order of the
		/// FaultContract attributes has no effect.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long	Add(EntRolProcedenciaRequest pValues);

		/// <summary>
		/// Both arguments share one type, pValues and pFilter, so the implementing service alone
		/// decides how each is applied.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Update(EntRolProcedenciaRequest pValues, EntRolProcedenciaRequest pFilter);

		/// <summary>
		/// The reads list no ValidationFaultException, unlike Add, Update and Delete.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntRolProcedenciaModel> Get(EntRolProcedenciaRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		EntRolProcedenciaRequest GetItem(EntRolProcedenciaRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long	Delete(EntRolProcedenciaRequest pFilter);

		/// <summary>
		/// WCF drops the Begin prefix to name this operation, so it maps to the same Add action as
		/// the synchronous method.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntRolProcedenciaRequest pValues, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntRolProcedenciaRequest pValues, EntRolProcedenciaRequest pFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntRolProcedenciaRequest pFilter, AsyncCallback callback, Object state);
        List<EntRolProcedenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntRolProcedenciaRequest pFilter, AsyncCallback callback, Object state);
        EntRolProcedenciaRequest EndGetItem(IAsyncResult asyncResult);
       
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntRolProcedenciaRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Takes the IAsyncResult returned by BeginDelete; WCF matches End methods to Begin methods
        /// by name, which is why none has its own OperationContract.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

	}
}
