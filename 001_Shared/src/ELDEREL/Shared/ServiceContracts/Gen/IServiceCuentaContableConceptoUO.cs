/*
 * Defines the WCF service contract for CuentaContableConceptoUO records. It offers the usual add,
 * update, list, single-item, delete and date-range operations, plus DeleteSpecial, keyed by one
 * int, and ImportarConfiguracionCuentas, which takes raw file bytes. Every write operation,
 * DeleteSpecial and the import declare ValidationFaultException on top of the generic, permission
 * and timeout faults. Begin/End pairs mirror the operations, but the import has only its
 * synchronous form.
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
/// Only members marked OperationContract form the service. The End methods get their operation from
/// the matching Begin method.
/// </summary>
[ServiceContract]
public interface IServiceCuentaContableConceptoUO
{
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Add(EntCuentaContableConceptoUORequest pValues);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Update(EntCuentaContableConceptoUORequest pValues, EntCuentaContableConceptoUORequest pFilter);

	/// <summary>
	/// The read operations declare no ValidationFaultException, so a client can catch only generic,
	/// permission or timeout faults from them as typed faults.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaContableConceptoUOModel> Get(EntCuentaContableConceptoUORequest pFilter);
	
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	EntCuentaContableConceptoUORequest GetItem(EntCuentaContableConceptoUORequest pFilter);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Delete(EntCuentaContableConceptoUORequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntCuentaContableConceptoUOModel> GetRange(DateTime dateFrom, DateTime dateTo);
    /// <summary>
    /// DeleteSpecial takes no request object, only the int unidadOperativa. It returns a long, like
    /// Delete.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    long DeleteSpecial(int unidadOperativa);

    /// <summary>
    /// The whole file travels inside one message as a byte array, so the binding's message-size and
    /// array-length quotas limit how large it can be. The results come back as request objects, not
    /// models.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(GenericFaultException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(TimeOutException))]
    List<EntCuentaContableConceptoUORequest> ImportarConfiguracionCuentas(Byte[] pExcel, int unidadOperativa, int hojaFichero);

    #region Métodos Asincrónicos

    /// <summary>
    /// AsyncPattern maps BeginAdd onto the Add operation by dropping the Begin prefix. The callback
    /// and state arguments are never sent over the wire.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntCuentaContableConceptoUORequest pValues, AsyncCallback callback, object state);

    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntCuentaContableConceptoUORequest pValues, EntCuentaContableConceptoUORequest pFilter, AsyncCallback callback, object state);

    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntCuentaContableConceptoUORequest pFilter, AsyncCallback callback, object state);

    List<EntCuentaContableConceptoUOModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntCuentaContableConceptoUORequest pFilter, AsyncCallback callback, object state);

    EntCuentaContableConceptoUORequest  EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntCuentaContableConceptoUORequest pFilter, AsyncCallback callback, object state);

    long EndDelete(IAsyncResult asyncResult);

    /// <summary>
    /// BeginDeleteSpecial shares the DeleteSpecial operation and sends only the int.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDeleteSpecial(int unidadOperativa, AsyncCallback callback, object state);

    long EndDeleteSpecial(IAsyncResult asyncResult);

    /// <summary>
    /// GetRange here takes only the two dates, with no loading flag.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

    List<EntCuentaContableConceptoUOModel> EndGetRange(IAsyncResult asyncResult);

    #endregion // Métodos Asincrónicos
}
}
