/*
 * Declares the WCF contract for EntRecargo records, with six operations: Add, Update, Get,
 * GetItem, Delete and GetRange. Each is exposed synchronously and also through an AsyncPattern
 * Begin/End pair bound to the same operation name. Requests travel as EntRecargoRequest, which
 * doubles as the filter. Get and GetRange answer with EntRecargoModel lists, while GetItem answers
 * with a single EntRecargoRequest. A client using the async form must pass the IAsyncResult from a
 * BeginX call to the matching EndX to collect the result or any fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Git;
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Generic.Log;
namespace Shared.ServiceContracts.Git
{
	[ServiceContract]
	public interface IServiceRecargo
	{
	 		[OperationContract]
         	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]    
        	long Add(EntRecargoRequest pValues);
        
        	[OperationContract]
			[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	long Update(EntRecargoRequest pValues, EntRecargoRequest pFilter);
        
        	/// <summary>
        	/// Unlike Add, Update and Delete, no ValidationFaultException is declared here, so the
        	/// client can catch only permission, timeout and generic faults as typed faults.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	List<EntRecargoModel> Get(EntRecargoRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	EntRecargoRequest GetItem(EntRecargoRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(TimeOutException))]
        	long Delete(EntRecargoRequest pFilter);
        	
        	/// <summary>
        	/// Filters by a pair of dates rather than a request object; this contract does not fix
        	/// whether the bounds are inclusive.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	List<EntRecargoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        	/// <summary>
        	/// With AsyncPattern set, WCF treats BeginAdd and EndAdd as another form of the Add
        	/// operation. The callback and state arguments stay with the caller and are not sent as
        	/// message data.
        	/// </summary>
        	[OperationContract(AsyncPattern= true)]
			IAsyncResult BeginAdd(EntRecargoRequest pValues, AsyncCallback callback , object state);
        	long EndAdd(IAsyncResult asyncResult);

        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginUpdate(EntRecargoRequest pValues, EntRecargoRequest pFilter, AsyncCallback callback , object state);
        	long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGet(EntRecargoRequest pFilter, AsyncCallback callback , object state);
        	List<EntRecargoModel> EndGet(IAsyncResult asyncResult);
        
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetItem(EntRecargoRequest pFilter, AsyncCallback callback , object state);
        	EntRecargoRequest EndGetItem(IAsyncResult asyncResult);
        	
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginDelete(EntRecargoRequest pFilter, AsyncCallback callback , object state);        
        	long EndDelete(IAsyncResult asyncResult);
     
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback , object state);
        	List<EntRecargoModel> EndGetRange(IAsyncResult asyncResult);
	}
}
