/*
 * Describes the WCF service contract for TipoTarea data, through which clients add, update, list,
 * fetch and delete records using EntTipoTareaRequest as both value carrier and filter. The
 * synchronous methods declare GenericFaultException, PermissionNotFoundException and
 * TimeOutException faults, and the three writing methods also declare ValidationFaultException.
 * The asynchronous region offers the same calls as Begin/End pairs. Each Begin method takes an
 * AsyncCallback and a state object and returns an IAsyncResult that must be handed to the matching
 * End method.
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
  public interface IServiceTipoTarea{
  
    #region metodos Sincronos


    [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Add(EntTipoTareaRequest oTipoTarea);

		/// <summary>
		/// oTipoTareaValue holds the values to apply and oTipoTareaFilter selects the target
		/// records.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Update(EntTipoTareaRequest oTipoTareaValue, EntTipoTareaRequest oTipoTareaFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    List<EntTipoTareaModel> Get(EntTipoTareaRequest oTipoTarea);

		/// <summary>
		/// Returns one EntTipoTareaRequest, the same type used for inputs, rather than a model.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    EntTipoTareaRequest GetItem(EntTipoTareaRequest oTipoTarea);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoTareaRequest oTipoTarea);

    #endregion

    #region metodos Asincronos

		[OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoTareaRequest oTipoTarea, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginUpdate(EntTipoTareaRequest oTipoTareaValue, EntTipoTareaRequest oTipoTareaFilter, AsyncCallback callback, object state);
	 long EndUpdate(IAsyncResult asyncResult);        

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGet(EntTipoTareaRequest oTipoTarea, AsyncCallback callback, object state);
	 /// <summary>
	 /// Yields the same list of EntTipoTareaModel as Get; the state object given to BeginGet is
	 /// available on the IAsyncResult as AsyncState.
	 /// </summary>
	 List<EntTipoTareaModel> EndGet(IAsyncResult asyncResult);

	 /*ASP*/
	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGetItem(EntTipoTareaRequest oTipoTarea, AsyncCallback callback, object state);
	 EntTipoTareaRequest EndGetItem(IAsyncResult asyncResult);

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginDelete(EntTipoTareaRequest oTipoTarea, AsyncCallback callback, object state);
	 /// <summary>
	 /// Finishes the call started by BeginDelete and returns its long.
	 /// </summary>
	 long EndDelete(IAsyncResult asyncResult);   
    #endregion
  }
}
