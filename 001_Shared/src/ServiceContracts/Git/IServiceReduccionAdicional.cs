/*
 * Defines the WCF service contract through which clients manage EntReduccionAdicional records.
 * Every operation appears twice: as a blocking method, and as a Begin/End pair that WCF maps to
 * the same operation. A client proxy can therefore choose either call style on one endpoint. Add,
 * Update and Delete change data and return a long, while Get, GetItem and GetRange read it. The
 * request type serves as input values, as filters and as the GetItem result, and
 * EntReduccionAdicionalModel appears only in list results.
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
	public interface IServiceReduccionAdicional
	{
	 		/// <summary>
	 		/// Add lists four fault types, including ValidationFaultException, which lets a client
	 		/// tell rejected input apart from permission, timeout and other failures.
	 		/// </summary>
	 		[OperationContract]
         	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]    
        	long Add(EntReduccionAdicionalRequest pValues);
        
        	[OperationContract]
			[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	long Update(EntReduccionAdicionalRequest pValues, EntReduccionAdicionalRequest pFilter);
        
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	List<EntReduccionAdicionalModel> Get(EntReduccionAdicionalRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	EntReduccionAdicionalRequest GetItem(EntReduccionAdicionalRequest pFilter);

        	/// <summary>
        	/// The record to delete is chosen only by a filter request, of the same type that Add
        	/// uses for its values.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(TimeOutException))]
        	long Delete(EntReduccionAdicionalRequest pFilter);
        	
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	List<EntReduccionAdicionalModel> GetRange(DateTime dateFrom, DateTime dateTo);

        	[OperationContract(AsyncPattern= true)]
			IAsyncResult BeginAdd(EntReduccionAdicionalRequest pValues, AsyncCallback callback , object state);
        	long EndAdd(IAsyncResult asyncResult);

        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginUpdate(EntReduccionAdicionalRequest pValues, EntReduccionAdicionalRequest pFilter, AsyncCallback callback , object state);
        	long EndUpdate(IAsyncResult asyncResult);

			/// <summary>
			/// BeginGet takes the same filter as Get plus the usual callback and state. EndGet must
			/// receive the IAsyncResult that BeginGet returned, and it yields the model list.
			/// </summary>
			[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGet(EntReduccionAdicionalRequest pFilter, AsyncCallback callback , object state);
        	List<EntReduccionAdicionalModel> EndGet(IAsyncResult asyncResult);
        
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetItem(EntReduccionAdicionalRequest pFilter, AsyncCallback callback , object state);
        	EntReduccionAdicionalRequest EndGetItem(IAsyncResult asyncResult);
        	
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginDelete(EntReduccionAdicionalRequest pFilter, AsyncCallback callback , object state);        
        	long EndDelete(IAsyncResult asyncResult);
     
        	/// <summary>
        	/// In the async range query, the two date bounds remain the only message arguments.
        	/// </summary>
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback , object state);
        	List<EntReduccionAdicionalModel> EndGetRange(IAsyncResult asyncResult);
	}
}
