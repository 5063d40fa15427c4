/*
 * Defines the WCF contract for EntSeguro records: Add, Update, Get, GetItem and Delete, each also
 * offered as an asynchronous Begin/End pair. Synchronous calls declare typed faults for timeouts,
 * missing permissions and generic errors, plus validation on writes. Get returns a list of
 * EntSeguroModel, while GetItem returns a single EntSeguroRequest.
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
/// Interface IServiceSeguro
/// </summary>	
	[ServiceContract]
	public interface IServiceSeguro
	{
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long	Add(EntSeguroRequest oSeguro);

		/// <summary>
		/// oSeguroValue and oSeguroFilter share a type, so a caller must keep them in this order.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		long	Update(EntSeguroRequest oSeguroValue, EntSeguroRequest oSeguroFilter);

		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntSeguroModel> Get(EntSeguroRequest oSeguro);

		/// <summary>
		/// Returns one EntSeguroRequest rather than an EntSeguroModel, so its shape differs from
		/// the items Get lists.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		EntSeguroRequest GetItem(EntSeguroRequest oSeguro);

		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long	Delete(EntSeguroRequest oSeguro);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntSeguroRequest oSeguro, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Callers supply a callback invoked on completion and a state object, which comes back
        /// through the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSeguroRequest oSeguroValue,EntSeguroRequest oSeguroFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSeguroRequest oSeguro, AsyncCallback callback, Object state);
        List<EntSeguroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSeguroRequest oSeguro, AsyncCallback callback, Object state);
        EntSeguroRequest EndGetItem(IAsyncResult asyncResult);
       
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSeguroRequest oSeguro, AsyncCallback callback, Object state);
        /// <summary>
        /// Completes the delete begun by BeginDelete and yields a long, like the synchronous
        /// Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

	}
}
