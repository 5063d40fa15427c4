/*
 * Declares the WCF service contract for TipoSeguimiento entries. Add, Update, Get, GetItem and
 * Delete send EntTipoSeguimientoRequest objects to the service. They receive back a long, a list
 * of EntTipoSeguimientoModel or one EntTipoSeguimientoRequest, together with their declared typed
 * faults. The asynchronous region repeats the same five operations as Begin/End pairs. WCF maps
 * each pair to the operation of the same name without the Begin prefix, so both forms reach one
 * service operation.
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
  public interface IServiceTipoSeguimiento{

    #region metodos Sincronos


    [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Add(EntTipoSeguimientoRequest oTipoServicio);

		/// <summary>
		/// oTipoServicioValue supplies the new values and oTipoServicioFilter chooses which entries
		/// receive them.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Update(EntTipoSeguimientoRequest oTipoServicioValue, EntTipoSeguimientoRequest oTipoServicioFilter);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    List<EntTipoSeguimientoModel> Get(EntTipoSeguimientoRequest oTipoServicio);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    EntTipoSeguimientoRequest GetItem(EntTipoSeguimientoRequest oTipoServicio);

		/// <summary>
		/// Like Add and Update, declares ValidationFaultException in addition to the faults that
		/// the read operations declare.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoSeguimientoRequest oTipoServicio);

    #endregion

    #region metodos Asincronos

		[OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoSeguimientoRequest oTipoServicio, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginUpdate(EntTipoSeguimientoRequest oTipoServicioValue, EntTipoSeguimientoRequest oTipoServicioFilter, AsyncCallback callback, object state);
	 long EndUpdate(IAsyncResult asyncResult);        

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGet(EntTipoSeguimientoRequest oTipoServicio, AsyncCallback callback, object state);
	 List<EntTipoSeguimientoModel> EndGet(IAsyncResult asyncResult);

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginGetItem(EntTipoSeguimientoRequest oTipoServicio, AsyncCallback callback, object state);
	 /// <summary>
	 /// Yields the single EntTipoSeguimientoRequest of GetItem; the IAsyncResult passed in must
	 /// come from BeginGetItem on the same proxy.
	 /// </summary>
	 EntTipoSeguimientoRequest EndGetItem(IAsyncResult asyncResult);

	 [OperationContract(AsyncPattern = true)]
	 IAsyncResult BeginDelete(EntTipoSeguimientoRequest oTipoServicio, AsyncCallback callback, object state);
	 /// <summary>
	 /// Returns the long result of Delete once the call started by BeginDelete completes.
	 /// </summary>
	 long EndDelete(IAsyncResult asyncResult);

    #endregion
  }
}
