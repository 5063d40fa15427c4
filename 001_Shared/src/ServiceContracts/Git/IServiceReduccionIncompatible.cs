/*
 * Declares the WCF contract for creating, changing, querying and deleting EntReduccionIncompatible
 * records. Each of the six operations has a synchronous method and an AsyncPattern Begin/End pair,
 * and WCF binds both to one operation name. Writes take EntReduccionIncompatibleRequest objects
 * and return a long. Get and GetRange return EntReduccionIncompatibleModel lists, and GetItem
 * returns a single request-shaped object. Validation faults are declared only on Add, Update and
 * Delete; every synchronous operation declares permission, timeout and generic faults.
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
	public interface IServiceReduccionIncompatible
	{
	 		[OperationContract]
         	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]    
        	long Add(EntReduccionIncompatibleRequest pValues);
        
        	/// <summary>
        	/// Update declares the same four faults as Add in a different order. Attribute order
        	/// has no effect in WCF, so each write exposes the same fault set.
        	/// </summary>
        	[OperationContract]
			[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	long Update(EntReduccionIncompatibleRequest pValues, EntReduccionIncompatibleRequest pFilter);
        
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	List<EntReduccionIncompatibleModel> Get(EntReduccionIncompatibleRequest pFilter);

        	/// <summary>
        	/// Answers with the request type, not the model, so the caller gets back one object in
        	/// the shape it used to build the filter.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	EntReduccionIncompatibleRequest GetItem(EntReduccionIncompatibleRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(TimeOutException))]
        	long Delete(EntReduccionIncompatibleRequest pFilter);
        	
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	List<EntReduccionIncompatibleModel> GetRange(DateTime dateFrom, DateTime dateTo);

        	[OperationContract(AsyncPattern= true)]
			IAsyncResult BeginAdd(EntReduccionIncompatibleRequest pValues, AsyncCallback callback , object state);
        	long EndAdd(IAsyncResult asyncResult);

        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginUpdate(EntReduccionIncompatibleRequest pValues, EntReduccionIncompatibleRequest pFilter, AsyncCallback callback , object state);
        	long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGet(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback , object state);
        	List<EntReduccionIncompatibleModel> EndGet(IAsyncResult asyncResult);
        
        	/// <summary>
        	/// In its async form, EndGetItem returns the request-shaped record, just as GetItem
        	/// does.
        	/// </summary>
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetItem(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback , object state);
        	EntReduccionIncompatibleRequest EndGetItem(IAsyncResult asyncResult);
        	
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginDelete(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback , object state);        
        	/// <summary>
        	/// EndDelete yields the same long as Delete, and it is the point where a fault raised
        	/// by the service is rethrown to the async caller.
        	/// </summary>
        	long EndDelete(IAsyncResult asyncResult);
     
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback , object state);
        	List<EntReduccionIncompatibleModel> EndGetRange(IAsyncResult asyncResult);
	}
}
