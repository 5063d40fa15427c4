/*
 * Defines the WCF service contract for DiasCierreFacturacion records. It offers add, update, list,
 * single-item, delete and date-range operations, each with a Begin/End asynchronous pair. Writes
 * declare ValidationFaultException as well as the generic, permission and timeout faults that the
 * reads declare.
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
/// Only members marked OperationContract become service operations. The End methods need no
/// attribute because their Begin methods carry it.
/// </summary>
[ServiceContract]
public interface IServiceDiasCierreFacturacion
{
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Add(EntDiasCierreFacturacionRequest pValues);

	/// <summary>
	/// Update takes the values to write and the filter as two arguments of the same request type.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Update(EntDiasCierreFacturacionRequest pValues, EntDiasCierreFacturacionRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntDiasCierreFacturacionModel> Get(EntDiasCierreFacturacionRequest pFilter);
	
	/// <summary>
	/// GetItem returns the request type rather than EntDiasCierreFacturacionModel.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	EntDiasCierreFacturacionRequest GetItem(EntDiasCierreFacturacionRequest pFilter);

	[OperationContract]
	[FaultContract(typeof(ValidationFaultException))]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	long Delete(EntDiasCierreFacturacionRequest pFilter);

	/// <summary>
	/// GetRange selects by two DateTime bounds only and takes no request object.
	/// </summary>
	[OperationContract]
	[FaultContract(typeof(GenericFaultException))]
	[FaultContract(typeof(PermissionNotFoundException))]
	[FaultContract(typeof(TimeOutException))]
	List<EntDiasCierreFacturacionModel> GetRange(DateTime dateFrom, DateTime dateTo);

    #region Métodos Asincrónicos

    /// <summary>
    /// With AsyncPattern, WCF maps BeginAdd onto the Add operation. The callback and state
    /// arguments are not part of the message.
    /// </summary>
    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginAdd(EntDiasCierreFacturacionRequest pValues, AsyncCallback callback, object state);

    long EndAdd(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginUpdate(EntDiasCierreFacturacionRequest pValues, EntDiasCierreFacturacionRequest pFilter, AsyncCallback callback, object state);

    long EndUpdate(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGet(EntDiasCierreFacturacionRequest pFilter, AsyncCallback callback, object state);

    List<EntDiasCierreFacturacionModel> EndGet(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetItem(EntDiasCierreFacturacionRequest pFilter, AsyncCallback callback, object state);

    EntDiasCierreFacturacionRequest  EndGetItem(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginDelete(EntDiasCierreFacturacionRequest pFilter, AsyncCallback callback, object state);

    long EndDelete(IAsyncResult asyncResult);

    [OperationContract(AsyncPattern = true)]
    IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

    /// <summary>
    /// EndGetRange must receive the IAsyncResult from BeginGetRange. It yields the same list as
    /// GetRange.
    /// </summary>
    List<EntDiasCierreFacturacionModel> EndGetRange(IAsyncResult asyncResult);

    #endregion // Métodos Asincrónicos

}
}
