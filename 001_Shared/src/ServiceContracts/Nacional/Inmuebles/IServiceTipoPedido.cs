/*
 * Declares the WCF service contract for TipoPedido data. It has five synchronous operations that
 * take EntTipoPedidoRequest: writes return long, and reads return EntTipoPedidoModel or
 * EntTipoPedidoRequest. Each synchronous operation lists the typed SOAP faults a client may catch,
 * and only Add, Update and Delete add ValidationFaultException. Every operation also has a
 * Begin/End pair marked AsyncPattern. A caller can start the call, keep working, and later pass
 * the IAsyncResult to the matching End method to get the result.
 */
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
 using Generic.ExceptionFault;
 using Generic.Validation;
 using Shared.ServiceContracts;
 using Shared.ServiceContracts.Nacional;
 using Shared.BusinessLogic.Nacional.Inmuebles;
 using System.Collections.Generic;
 using System.ServiceModel;
 using System;
 


 [ServiceContract]
  public interface IServiceTipoPedido{
  
    #region metodos Sincronos
  

    [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Add(EntTipoPedidoRequest pValues);

		/// <summary>
		/// pValues holds the values to write and pFilter picks the records they go to; both use the
		/// same request type.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Update(EntTipoPedidoRequest pValues, EntTipoPedidoRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    List<EntTipoPedidoModel> Get(EntTipoPedidoRequest pFilter);

		/// <summary>
		/// Returns the request type, not the model type that Get returns, so a single record comes
		/// back in the same shape used for filters.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntTipoPedidoRequest GetItem(EntTipoPedidoRequest pFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoPedidoRequest pFilter);
   #endregion

		#region metodos Asincronos
		/*ASP*/
		[OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoPedidoRequest pValues, AsyncCallback callback, object state);
    /// <summary>
    /// Has no OperationContract of its own: WCF pairs it with BeginAdd by name, and it must receive
    /// the IAsyncResult that BeginAdd returned to yield the long result or raise the fault.
    /// </summary>
    long EndAdd(IAsyncResult asyncResult);

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntTipoPedidoRequest pValues, EntTipoPedidoRequest pFilter, AsyncCallback callback, object state);
    long EndUpdate(IAsyncResult asyncResult);        

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntTipoPedidoRequest pFilter, AsyncCallback callback, object state);
    List<EntTipoPedidoModel> EndGet(IAsyncResult asyncResult);        

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntTipoPedidoRequest pFilter, AsyncCallback callback, object state);
    EntTipoPedidoRequest EndGetItem(IAsyncResult asyncResult);        

		/*ASP*/
		[OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntTipoPedidoRequest pFilter, AsyncCallback callback, object state);
    long EndDelete(IAsyncResult asyncResult);        
    #endregion
  }
}
