/*
 * Sets out the WCF service contract for TipoServicio records. Add, Update and Delete return a
 * long, Get returns a list of EntTipoServicioModel and GetItem returns one EntTipoServicioRequest.
 * All of them take EntTipoServicioRequest arguments that serve as values or as filters. Each
 * method appears twice: a synchronous form carrying FaultContract attributes, and a Begin/End pair
 * in the asynchronous region whose End method returns the same type once the call finishes.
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
  public interface IServiceTipoServicio{
  
    #region metodos Sincronos

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Add(EntTipoServicioRequest oTipoServicio);

		/// <summary>
		/// Takes two request objects of the same type: the first carries the values, and the second
		/// is the filter that selects which records change.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Update(EntTipoServicioRequest oTipoServicioValue, EntTipoServicioRequest oTipoServicioFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    List<EntTipoServicioModel> Get(EntTipoServicioRequest oTipoServicio);

		/// <summary>
		/// Unlike Get, returns one EntTipoServicioRequest instead of a list of models.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    EntTipoServicioRequest GetItem(EntTipoServicioRequest oTipoServicio);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoServicioRequest oTipoServicio);

    #endregion

    #region metodos Asincronos

		[OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoServicioRequest oTipoServicio, AsyncCallback callback, object state);
		/// <summary>
		/// Calling EndAdd before the call started by BeginAdd finishes blocks until it does; it
		/// then returns the long from Add or raises the fault that Add produced.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginUpdate(EntTipoServicioRequest oTipoServicioValue, EntTipoServicioRequest oTipoServicioFilter, AsyncCallback callback, object state);
	 long EndUpdate(IAsyncResult asyncResult);        

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGet(EntTipoServicioRequest oTipoServicio, AsyncCallback callback, object state);
	 List<EntTipoServicioModel> EndGet(IAsyncResult asyncResult);

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGetItem(EntTipoServicioRequest oTipoServicio, AsyncCallback callback, object state);
	 EntTipoServicioRequest EndGetItem(IAsyncResult asyncResult);

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginDelete(EntTipoServicioRequest oTipoServicio, AsyncCallback callback, object state);
	 long EndDelete(IAsyncResult asyncResult);

    #endregion
  }
}
