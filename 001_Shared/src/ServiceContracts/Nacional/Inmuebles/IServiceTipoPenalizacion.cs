/*
 * Defines the WCF service contract for TipoPenalizacion records, with Add, Update, Get, GetItem
 * and Delete taking EntTipoPenalizacionRequest objects as values or filters. The synchronous
 * methods block until the service replies. They declare generic, permission and timeout faults,
 * plus ValidationFaultException on the three writing operations. Each one is mirrored by an
 * AsyncPattern Begin method that takes a callback and a state object, and by an End method that
 * the caller invokes with the returned IAsyncResult to get the same result type.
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
  public interface IServiceTipoPenalizacion
  {

    #region metodos Sincronos


    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Add(EntTipoPenalizacionRequest pValues);

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Update(EntTipoPenalizacionRequest pValues, EntTipoPenalizacionRequest pFilter);

    /// <summary>
    /// Returns a list of EntTipoPenalizacionModel; with no ValidationFaultException declared here,
    /// only the other three fault types reach the client as typed faults.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    List<EntTipoPenalizacionModel> Get(EntTipoPenalizacionRequest pFilter);

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    EntTipoPenalizacionRequest GetItem(EntTipoPenalizacionRequest pFilter);

    [OperationContract]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long Delete(EntTipoPenalizacionRequest pFilter);
    #endregion

    #region metodos Asincronos
    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntTipoPenalizacionRequest pValues, AsyncCallback callback, object state);
    long EndAdd(IAsyncResult asyncResult);

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntTipoPenalizacionRequest pValues, EntTipoPenalizacionRequest pFilter, AsyncCallback callback, object state);
    /// <summary>
    /// Completes BeginUpdate and yields the same long as Update; if called before the operation
    /// finishes, it blocks until it does.
    /// </summary>
    long EndUpdate(IAsyncResult asyncResult);

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntTipoPenalizacionRequest pFilter, AsyncCallback callback, object state);
    List<EntTipoPenalizacionModel> EndGet(IAsyncResult asyncResult);

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntTipoPenalizacionRequest pFilter, AsyncCallback callback, object state);
    /// <summary>
    /// Returns EntTipoPenalizacionRequest, matching the synchronous GetItem.
    /// </summary>
    EntTipoPenalizacionRequest EndGetItem(IAsyncResult asyncResult);

    /*ASP*/
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntTipoPenalizacionRequest pFilter, AsyncCallback callback, object state);
    long EndDelete(IAsyncResult asyncResult);
    #endregion
  }
}
