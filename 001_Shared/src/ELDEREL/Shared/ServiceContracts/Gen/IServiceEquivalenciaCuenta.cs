/*
 * Defines the WCF service contract for EquivalenciaCuenta records. It offers add, update, list,
 * single-item and delete operations, each with a Begin/End asynchronous pair, and has no
 * date-range query. Writes declare ValidationFaultException, while reads declare only generic,
 * permission and timeout faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using System.Collections.Generic;
using Shared.BusinessLogic.Gen;
using Generic.ExceptionFault;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
/// <summary>
/// WCF exposes only the members marked OperationContract. The End methods are tied to their Begin
/// methods.
/// </summary>
[ServiceContract]
public interface IServiceEquivalenciaCuenta
{
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Add(EntEquivalenciaCuentaRequest pValues);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Update(EntEquivalenciaCuentaRequest pValues, EntEquivalenciaCuentaRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntEquivalenciaCuentaModel> Get(EntEquivalenciaCuentaRequest pFilter);
	
	/// <summary>
	/// GetItem answers with the request type, while Get answers with a list of models.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	EntEquivalenciaCuentaRequest GetItem(EntEquivalenciaCuentaRequest pFilter);

	/// <summary>
	/// Delete receives a single filter object and returns a long, like Add and Update.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Delete(EntEquivalenciaCuentaRequest pFilter);

    #region Métodos Asincrónicos

    /// <summary>
    /// AsyncPattern maps BeginAdd onto the Add operation. The callback and state arguments stay on
    /// the caller's side.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntEquivalenciaCuentaRequest pValues, AsyncCallback callback, object state);

    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntEquivalenciaCuentaRequest pValues, EntEquivalenciaCuentaRequest pFilter, AsyncCallback callback, object state);

    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntEquivalenciaCuentaRequest pFilter, AsyncCallback callback, object state);

    List<EntEquivalenciaCuentaModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntEquivalenciaCuentaRequest pFilter, AsyncCallback callback, object state);

    EntEquivalenciaCuentaRequest  EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntEquivalenciaCuentaRequest pFilter, AsyncCallback callback, object state);

    /// <summary>
    /// EndDelete must receive the IAsyncResult that BeginDelete returned.
    /// </summary>
    long EndDelete(IAsyncResult asyncResult);

    #endregion // Métodos Asincrónicos
}
}
