/*
 * Declares the WCF contract for EntGrupoImpuesto records: create, update, list, fetch one and
 * delete, plus GetRange, which queries by two DateTime bounds, and GetWithSubItems. Every
 * operation also has a Begin/End pair for the asynchronous programming model. Writes declare four
 * fault types and reads three, leaving out ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// Only OperationContract members, plus the End halves of async pairs, are reachable by
    /// clients.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoImpuesto
    {
[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Add(EntGrupoImpuestoRequest pValues);

				/// <summary>
				/// Values and filter share one type, so only their position tells them apart.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Update(EntGrupoImpuestoRequest pValues, EntGrupoImpuestoRequest pFilter);

				/// <summary>
				/// Get, GetItem, GetRange and GetWithSubItems declare no ValidationFaultException.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntGrupoImpuestoModel> Get(EntGrupoImpuestoRequest pFilter);

				/// <summary>
				/// GetItem returns the request type, not EntGrupoImpuestoModel.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				EntGrupoImpuestoRequest GetItem(EntGrupoImpuestoRequest pFilter);

                [FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Delete(EntGrupoImpuestoRequest pFilter);

				/// <summary>
				/// GetRange is keyed by two DateTime bounds and a pLoadProvincias flag instead of a
				/// request object. The contract itself does not fix whether the bounds are
				/// inclusive.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntGrupoImpuestoModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadProvincias);

				/// <summary>
				/// A single flag, spelled pLoadProvicincias, is the only sub-item switch here,
				/// unlike the three flags on IServiceFactura.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntGrupoImpuestoModel> GetWithSubItems(EntGrupoImpuestoRequest pValues, bool pLoadProvicincias);

				/// <summary>
				/// Each Begin method maps to the synchronous operation named without the prefix,
				/// and its End method takes the IAsyncResult that Begin returned.
				/// </summary>
				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginAdd(EntGrupoImpuestoRequest pValues, AsyncCallback callback, object state);

				Int64 EndAdd(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginUpdate(EntGrupoImpuestoRequest pValues, EntGrupoImpuestoRequest pFilter, AsyncCallback callback, object state);

				Int64 EndUpdate(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGet(EntGrupoImpuestoRequest pFilter, AsyncCallback callback, object state);

				List<EntGrupoImpuestoModel> EndGet(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetItem(EntGrupoImpuestoRequest pFilter, AsyncCallback callback, object state);

				EntGrupoImpuestoRequest EndGetItem(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginDelete(EntGrupoImpuestoRequest pFilter, AsyncCallback callback, object state);

				Int64 EndDelete(IAsyncResult asyncResult);

				/// <summary>
				/// The asynchronous GetRange keeps the same argument order before callback and
				/// state.
				/// </summary>
				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadProvincias, AsyncCallback callback, object state);

				List<EntGrupoImpuestoModel> EndGetRange(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetWithSubItems(EntGrupoImpuestoRequest pValues, bool pLoadProvicincias, AsyncCallback callback, object state);

				List<EntGrupoImpuestoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
