/*
 * Declares the WCF contract for EntReduccionParentesco records. It covers Add, Update, Get,
 * GetItem, Delete and GetRange, and each has a blocking method plus a Begin/End pair that WCF maps
 * to the same operation. Input always arrives as EntReduccionParentescoRequest, used for values
 * and filters alike, except in GetRange, which takes two dates. Lists come back as
 * EntReduccionParentescoModel. Fault contracts are declared on the synchronous methods, and
 * ValidationFaultException appears only on Add, Update and Delete.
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
	public interface IServiceReduccionParentesco
	{
	 		[OperationContract]
         	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]    
        	long Add(EntReduccionParentescoRequest pValues);
        
        	[OperationContract]
			[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	long Update(EntReduccionParentescoRequest pValues, EntReduccionParentescoRequest pFilter);
        
        	/// <summary>
        	/// Get returns a list of models for a filter, while GetItem takes the same filter and
        	/// returns one request-shaped object.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	List<EntReduccionParentescoModel> Get(EntReduccionParentescoRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	EntReduccionParentescoRequest GetItem(EntReduccionParentescoRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(TimeOutException))]
        	long Delete(EntReduccionParentescoRequest pFilter);
        	
        	/// <summary>
        	/// GetRange is the only operation not driven by a request object; the caller supplies
        	/// two DateTime values instead.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	List<EntReduccionParentescoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        	/// <summary>
        	/// A client must call EndAdd with the IAsyncResult from this call, normally inside the
        	/// callback, to get the long result.
        	/// </summary>
        	[OperationContract(AsyncPattern= true)]
			IAsyncResult BeginAdd(EntReduccionParentescoRequest pValues, AsyncCallback callback , object state);
        	long EndAdd(IAsyncResult asyncResult);

        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginUpdate(EntReduccionParentescoRequest pValues, EntReduccionParentescoRequest pFilter, AsyncCallback callback , object state);
        	long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGet(EntReduccionParentescoRequest pFilter, AsyncCallback callback , object state);
        	List<EntReduccionParentescoModel> EndGet(IAsyncResult asyncResult);
        
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetItem(EntReduccionParentescoRequest pFilter, AsyncCallback callback , object state);
        	EntReduccionParentescoRequest EndGetItem(IAsyncResult asyncResult);
        	
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginDelete(EntReduccionParentescoRequest pFilter, AsyncCallback callback , object state);        
        	/// <summary>
        	/// Like the other End methods, EndDelete has no attribute and returns the same type as
        	/// its synchronous twin, here Delete's long.
        	/// </summary>
        	long EndDelete(IAsyncResult asyncResult);
     
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback , object state);
        	List<EntReduccionParentescoModel> EndGetRange(IAsyncResult asyncResult);
	}
}
