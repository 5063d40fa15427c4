/*
 * Declares the WCF contract for EntGrupoImpuestoProvincia records with only create, update, list,
 * fetch one and delete. Each operation also has a Begin/End pair for the asynchronous programming
 * model. There are no range or sub-item queries, and the fault lists follow the other contracts:
 * four types on writes, three on reads.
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
    /// Only OperationContract members, plus the End halves of async pairs, are exposed to clients.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoImpuestoProvincia
    {
[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Add(EntGrupoImpuestoProvinciaRequest pValues);

				/// <summary>
				/// Values and filter share one type and differ only by position.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Update(EntGrupoImpuestoProvinciaRequest pValues, EntGrupoImpuestoProvinciaRequest pFilter);

				/// <summary>
				/// Get and GetItem declare no ValidationFaultException.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntGrupoImpuestoProvinciaModel> Get(EntGrupoImpuestoProvinciaRequest pFilter);

                /// <summary>
                /// GetItem returns EntGrupoImpuestoProvinciaRequest rather than the model type that
                /// Get lists.
                /// </summary>
                [FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				EntGrupoImpuestoProvinciaRequest GetItem(EntGrupoImpuestoProvinciaRequest pFilter);

				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Delete(EntGrupoImpuestoProvinciaRequest pFilter);

				/// <summary>
				/// Each Begin method maps to the synchronous operation of the same name without the
				/// prefix. Its End method takes the IAsyncResult that Begin returned and yields the
				/// synchronous result type.
				/// </summary>
				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginAdd(EntGrupoImpuestoProvinciaRequest pValues, AsyncCallback callback, object state);

				Int64 EndAdd(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginUpdate(EntGrupoImpuestoProvinciaRequest pValues, EntGrupoImpuestoProvinciaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndUpdate(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGet(EntGrupoImpuestoProvinciaRequest pFilter, AsyncCallback callback, object state);

				List<EntGrupoImpuestoProvinciaModel> EndGet(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetItem(EntGrupoImpuestoProvinciaRequest pFilter, AsyncCallback callback, object state);

				EntGrupoImpuestoProvinciaRequest EndGetItem(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginDelete(EntGrupoImpuestoProvinciaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndDelete(IAsyncResult asyncResult);
    }
}
