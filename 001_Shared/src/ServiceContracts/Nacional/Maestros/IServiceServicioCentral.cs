/*
 * Declares the WCF service contract for EntServicioCentral records. Five operations, namely Add,
 * Update, Get, GetItem and Delete, are each declared twice: once as a blocking call that lists its
 * typed faults, and once as a Begin/End pair built on IAsyncResult. Writes take
 * EntServicioCentralRequest values and return a long; reads take a filter of the same request
 * type.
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
/// Interface IServiceServicioCentral
/// </summary>	
	[ServiceContract]
	public interface IServiceServicioCentral
	{
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		long	Add(EntServicioCentralRequest pValues);

		/// <summary>
		/// Declares the same four faults as Add, in a different order, which changes nothing for
		/// clients.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long	Update(EntServicioCentralRequest pValues, EntServicioCentralRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntServicioCentralModel> Get(EntServicioCentralRequest pFilter);

		/// <summary>
		/// GetItem declares only three fault types; ValidationFaultException is not among them.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		EntServicioCentralRequest GetItem(EntServicioCentralRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		long	Delete(EntServicioCentralRequest pFilter);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntServicioCentralRequest pValues, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntServicioCentralRequest pValues, EntServicioCentralRequest pFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Returns at once with an IAsyncResult; the list of EntServicioCentralModel comes only
        /// from EndGet.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntServicioCentralRequest pFilter, AsyncCallback callback, Object state);
        List<EntServicioCentralModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntServicioCentralRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Calling EndGetItem blocks until the operation finishes if it has not completed yet, per
        /// the IAsyncResult pattern.
        /// </summary>
        EntServicioCentralRequest EndGetItem(IAsyncResult asyncResult);
       
        /// <summary>
        /// Pairs with EndDelete by name; renaming either method breaks the pairing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntServicioCentralRequest pFilter, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

	}
}
