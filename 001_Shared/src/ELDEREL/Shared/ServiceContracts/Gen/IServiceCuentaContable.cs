/*
 * Defines the WCF service contract for CuentaContable records. It covers add, update, list,
 * single-item, delete, date-range and sub-item queries, and pairs each one with a Begin/End
 * asynchronous form of the same operation. Filters and written values travel as
 * EntCuentaContableRequest, and list queries answer with EntCuentaContableModel lists. Each
 * synchronous operation declares the typed faults a client can catch. Only Add, Update and Delete
 * also declare ValidationFaultException.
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
/// WCF exposes only members marked OperationContract. The End methods below carry no attribute
/// because WCF pairs each one with its Begin method by name.
/// </summary>
[ServiceContract]
public interface IServiceCuentaContable
{
	/// <summary>
	/// A client can catch a fault as a typed FaultException&lt;T&gt; only when the operation lists
	/// that detail type in a FaultContract.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Add(EntCuentaContableRequest pValues);

	/// <summary>
	/// Update receives the new values and the filter as two separate arguments of the same request
	/// type, so one message carries both.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Update(EntCuentaContableRequest pValues, EntCuentaContableRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaContableModel> Get(EntCuentaContableRequest pFilter);
	
	/// <summary>
	/// GetItem answers with the request type, not with the model type that Get returns.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	EntCuentaContableRequest GetItem(EntCuentaContableRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Delete(EntCuentaContableRequest pFilter);

	/// <summary>
	/// The flag pLoadCuentasContablesConcepto is the only option besides the two dates. The same
	/// flag name appears on GetWithSubItems.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaContableModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadCuentasContablesConcepto);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaContableModel> GetWithSubItems(EntCuentaContableRequest pFilter, bool pLoadCuentasContablesConcepto);

    #region Métodos Asincrónicos

    /// <summary>
    /// With AsyncPattern, WCF strips the Begin prefix and maps BeginAdd onto the same Add
    /// operation. The callback and state arguments stay on the caller's side and are not sent.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntCuentaContableRequest pValues, AsyncCallback callback, object state);

    /// <summary>
    /// EndAdd must receive the IAsyncResult that BeginAdd returned. It yields the same long that
    /// Add would.
    /// </summary>
    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntCuentaContableRequest pValues, EntCuentaContableRequest pFilter, AsyncCallback callback, object state);

    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntCuentaContableRequest pFilter, AsyncCallback callback, object state);

    List<EntCuentaContableModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntCuentaContableRequest pFilter, AsyncCallback callback, object state);

    EntCuentaContableRequest EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntCuentaContableRequest pFilter, AsyncCallback callback, object state);

    long EndDelete(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadCuentasContablesConcepto, AsyncCallback callback, object state);

    List<EntCuentaContableModel> EndGetRange(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetWithSubItems(EntCuentaContableRequest pFilter, bool pLoadCuentasContablesConcepto, AsyncCallback callback, object state);

    List<EntCuentaContableModel> EndGetWithSubItems(IAsyncResult asyncResult);

    #endregion // Métodos Asincrónicos

}
}
