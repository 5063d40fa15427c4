/*
 * Declares the WCF contract for managing EntParentescoGrupoParentescoRegion records through six
 * operations: Add, Update, Get, GetItem, Delete and GetRange. Each operation is offered both as a
 * blocking method and as a Begin/End asynchronous pair. WCF strips the Begin prefix, so each pair
 * maps to the same operation name as its synchronous method, and a client can use either call
 * style. Callers send EntParentescoGrupoParentescoRegionRequest objects both as new values and as
 * filters, and the list queries return EntParentescoGrupoParentescoRegionModel items. Only the
 * write operations declare ValidationFaultException; the reads declare permission, timeout and
 * generic faults.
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
	/// <summary>
	/// The ServiceContract attribute lets WCF expose this interface, and only members that carry
	/// OperationContract become operations; the End methods get their operation from the Begin
	/// method they pair with.
	/// </summary>
	[ServiceContract]
	public interface IServiceParentescoGrupoParentesco
	{
	 		[OperationContract]
         	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]    
        	long Add(EntParentescoGrupoParentescoRegionRequest pValues);
        
        	/// <summary>
        	/// The same request type carries both the new values and the filter that picks which
        	/// records change, so a caller must fill the two objects separately.
        	/// </summary>
        	[OperationContract]
			[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	long Update(EntParentescoGrupoParentescoRegionRequest pValues, EntParentescoGrupoParentescoRegionRequest pFilter);
        
        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	List<EntParentescoGrupoParentescoRegionModel> Get(EntParentescoGrupoParentescoRegionRequest pFilter);

        	/// <summary>
        	/// Returns the request type rather than the model, so a single lookup comes back in the
        	/// same shape used to send values and filters.
        	/// </summary>
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	EntParentescoGrupoParentescoRegionRequest GetItem(EntParentescoGrupoParentescoRegionRequest pFilter);

        	[OperationContract]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	[FaultContract(typeof(ValidationFaultException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(TimeOutException))]
        	long Delete(EntParentescoGrupoParentescoRegionRequest pFilter);
        	
        	[OperationContract]
        	[FaultContract(typeof(TimeOutException))]
        	[FaultContract(typeof(GenericFaultException))]
        	[FaultContract(typeof(PermissionNotFoundException))]
        	List<EntParentescoGrupoParentescoRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        	[OperationContract(AsyncPattern= true)]
			IAsyncResult BeginAdd(EntParentescoGrupoParentescoRegionRequest pValues, AsyncCallback callback , object state);
        	/// <summary>
        	/// End methods take no OperationContract attribute, because WCF pairs each one with its
        	/// Begin method by name. The return type is the operation's result and matches the
        	/// synchronous Add.
        	/// </summary>
        	long EndAdd(IAsyncResult asyncResult);

        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginUpdate(EntParentescoGrupoParentescoRegionRequest pValues, EntParentescoGrupoParentescoRegionRequest pFilter, AsyncCallback callback , object state);
        	long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGet(EntParentescoGrupoParentescoRegionRequest pFilter, AsyncCallback callback , object state);
        	List<EntParentescoGrupoParentescoRegionModel> EndGet(IAsyncResult asyncResult);
        
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetItem(EntParentescoGrupoParentescoRegionRequest pFilter, AsyncCallback callback , object state);
        	EntParentescoGrupoParentescoRegionRequest EndGetItem(IAsyncResult asyncResult);
        	
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginDelete(EntParentescoGrupoParentescoRegionRequest pFilter, AsyncCallback callback , object state);        
        	long EndDelete(IAsyncResult asyncResult);
     
        	[OperationContract(AsyncPattern= true)]
        	IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback , object state);
        	List<EntParentescoGrupoParentescoRegionModel> EndGetRange(IAsyncResult asyncResult);
	}
}
