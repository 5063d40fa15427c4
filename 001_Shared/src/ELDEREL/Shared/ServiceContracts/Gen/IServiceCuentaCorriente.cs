/*
 * Defines the WCF service contract for CuentaCorriente records. It offers add, update, list,
 * single-item, delete and date-range operations, plus ValidarBIC, which sends two strings and
 * returns a string. Every operation has a Begin/End asynchronous pair, ValidarBIC included. Writes
 * declare ValidationFaultException, while the reads and ValidarBIC declare only generic,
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
/// WCF builds the service from the members marked OperationContract. Each End method is tied to its
/// Begin method by name.
/// </summary>
[ServiceContract]
public interface IServiceCuentaCorriente
{
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Add(EntCuentaCorrienteRequest pValues);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Update(EntCuentaCorrienteRequest pValues, EntCuentaCorrienteRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaCorrienteModel> Get(EntCuentaCorrienteRequest pFilter);
	
	/// <summary>
	/// GetItem returns the request type, while Get returns a list of EntCuentaCorrienteModel.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	EntCuentaCorrienteRequest GetItem(EntCuentaCorrienteRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Delete(EntCuentaCorrienteRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);
        /// <summary>
        /// ValidarBIC declares no ValidationFaultException, so a client catching typed faults from
        /// it sees only the generic, permission and timeout kinds.
        /// </summary>
        [OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	string ValidarBIC(string pCuenta, string pBic);

    #region Métodos Asincrónicos

    /// <summary>
    /// AsyncPattern makes BeginAdd the asynchronous form of the Add operation. The callback and
    /// state arguments stay local to the caller.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntCuentaCorrienteRequest pValues, AsyncCallback callback, object state);

    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntCuentaCorrienteRequest pValues, EntCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);

    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);

    List<EntCuentaCorrienteModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);

    EntCuentaCorrienteRequest  EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);

    long EndDelete(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

    List<EntCuentaCorrienteModel> EndGetRange(IAsyncResult asyncResult);

    /// <summary>
    /// BeginValidarBIC maps to the ValidarBIC operation and sends only pCuenta and pBic.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginValidarBIC(string pCuenta, string pBic, AsyncCallback callback, object state);

    /// <summary>
    /// EndValidarBIC must receive the IAsyncResult from BeginValidarBIC. It yields the same string
    /// as the synchronous call.
    /// </summary>
    string EndValidarBIC(IAsyncResult asyncResult);

    #endregion // Métodos Asincrónicos
}
}
