/*
 * Declares the WCF service contract for TipoVisita records with five operations, Add, Update, Get,
 * GetItem and Delete, whose arguments are EntTipoVisitaRequest objects. Get returns a list of
 * EntTipoVisitaModel, GetItem returns a single EntTipoVisitaRequest and the others return long.
 * Every operation also has an AsyncPattern Begin/End pair. WCF treats each pair as the same
 * operation as the synchronous method, so a client may use either form and gets the same result
 * type from the End method.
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
  public interface IServiceTipoVisita
  {

    #region metodos Sincronos

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Add(EntTipoVisitaRequest oTipoServicio);

    /// <summary>
    /// oTipoServicioValue carries the values to write and oTipoServicioFilter selects which records
    /// take them.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Update(EntTipoVisitaRequest oTipoServicioValue, EntTipoVisitaRequest oTipoServicioFilter);

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    List<EntTipoVisitaModel> Get(EntTipoVisitaRequest oTipoServicio);

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    EntTipoVisitaRequest GetItem(EntTipoVisitaRequest oTipoServicio);

    /// <summary>
    /// Like Add and Update, declares ValidationFaultException besides the generic, permission and
    /// timeout faults.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoVisitaRequest oTipoServicio);

    #endregion

    #region metodos Asincronos

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoVisitaRequest oTipoServicio, AsyncCallback callback, object state);
    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntTipoVisitaRequest oTipoServicioValue, EntTipoVisitaRequest oTipoServicioFilter, AsyncCallback callback, object state);
    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntTipoVisitaRequest oTipoServicio, AsyncCallback callback, object state);
    List<EntTipoVisitaModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntTipoVisitaRequest oTipoServicio, AsyncCallback callback, object state);
    /// <summary>
    /// Must be given the IAsyncResult returned by BeginGetItem; it blocks if the call has not
    /// finished, then returns the record or raises the fault.
    /// </summary>
    EntTipoVisitaRequest EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntTipoVisitaRequest oTipoServicio, AsyncCallback callback, object state);
    long EndDelete(IAsyncResult asyncResult);

    #endregion
  }
}
