/*
 * Declares the WCF contract for EntSuplido records. Each of Add, Update, Get, GetItem and Delete
 * is offered synchronously with declared fault types and asynchronously as a Begin/End pair that a
 * client completes by passing the IAsyncResult from Begin to End. Write operations return a long;
 * Get lists EntSuplidoModel items and GetItem returns one EntSuplidoRequest.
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
/// Interface IServiceSuplido
/// </summary>	
	[ServiceContract]
	public interface IServiceSuplido
	{
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		long	Add(EntSuplidoRequest oSuplido);

		/// <summary>
		/// oSuplidoValue comes before oSuplidoFilter; both have the same type, so the compiler will
		/// not catch them swapped.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long	Update(EntSuplidoRequest oSuplidoValue, EntSuplidoRequest oSuplidoFilter);

		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntSuplidoModel> Get(EntSuplidoRequest oSuplido);

		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		EntSuplidoRequest GetItem(EntSuplidoRequest oSuplido);

		/// <summary>
		/// Delete takes a single request object and, like Add and Update, lists
		/// ValidationFaultException among its faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Delete(EntSuplidoRequest oSuplido);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntSuplidoRequest oSuplido, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The async form keeps Update's argument order, value then filter, before the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSuplidoRequest oSuplidoValue, EntSuplidoRequest oSuplidoFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSuplidoRequest oSuplido, AsyncCallback callback, Object state);
        List<EntSuplidoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSuplidoRequest oSuplido, AsyncCallback callback, Object state);
        EntSuplidoRequest EndGetItem(IAsyncResult asyncResult);
       
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSuplidoRequest oSuplido, AsyncCallback callback, Object state);
        /// <summary>
        /// Blocks until the delete started by BeginDelete completes, then returns its long result.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

	}
}
