/*
 * Declares the WCF service contract for EntUnidadOperativaActosGastosBancoRequest records. Its
 * operations add, update, delete, list as EntUnidadOperativaActosGastosBancoModel and fetch one
 * item as the request type. Each synchronous operation lists typed faults, and each has an
 * asynchronous Begin/End pair mapped to the same operation name. The interface keeps no state, so
 * the only call order is Begin before its matching End.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Generic;
using Generic.ExceptionFault;
using Generic.Validation;

using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa
{
        /// <summary>
        /// Only members marked [OperationContract] become part of the WCF contract that clients
        /// see.
        /// </summary>
        [ServiceContract]
        public interface IServiceUnidadOperativaActosGastosBanco
        {

                /// <summary>
                /// A fault type missing from this list cannot reach the client as its typed detail.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Add(EntUnidadOperativaActosGastosBancoRequest pValues);

                /// <summary>
                /// Update takes values first and filter second, both of the same request type.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                Int64 Update(EntUnidadOperativaActosGastosBancoRequest pValues, EntUnidadOperativaActosGastosBancoRequest pFilter);

                /// <summary>
                /// Get declares no ValidationFaultException, unlike the write operations.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                          List<EntUnidadOperativaActosGastosBancoModel> Get(EntUnidadOperativaActosGastosBancoRequest pFilter);

                /// <summary>
                /// Returns a single request object instead of a model.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                EntUnidadOperativaActosGastosBancoRequest GetItem(EntUnidadOperativaActosGastosBancoRequest pFilter);

                /// <summary>
                /// Delete takes only a filter, and its Int64 result type matches Add and Update.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Delete(EntUnidadOperativaActosGastosBancoRequest pFilter);


                #region Async methods
                /// <summary>
                /// The callback fires on completion, and the state object comes back on
                /// IAsyncResult.AsyncState.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntUnidadOperativaActosGastosBancoRequest pValues, AsyncCallback callback, object state);
                /// <summary>
                /// Must be given the IAsyncResult from BeginAdd; it returns the Int64 or raises the
                /// call's fault.
                /// </summary>
                Int64 EndAdd(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginUpdate(EntUnidadOperativaActosGastosBancoRequest pValues, EntUnidadOperativaActosGastosBancoRequest pFilter, AsyncCallback callback, object state);
                Int64 EndUpdate(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGet(EntUnidadOperativaActosGastosBancoRequest pFilter, AsyncCallback callback, object state);
                List<EntUnidadOperativaActosGastosBancoModel> EndGet(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetItem(EntUnidadOperativaActosGastosBancoRequest pFilter, AsyncCallback callback, object state);
                EntUnidadOperativaActosGastosBancoRequest EndGetItem(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginDelete(EntUnidadOperativaActosGastosBancoRequest pFilter, AsyncCallback callback, object state);
                /// <summary>
                /// Each End method returns the same type as its synchronous counterpart.
                /// </summary>
                Int64 EndDelete(IAsyncResult asyncResult);
                #endregion Async methods            	
        }


}
