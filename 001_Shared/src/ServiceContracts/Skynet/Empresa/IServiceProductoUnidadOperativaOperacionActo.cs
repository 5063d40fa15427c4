/*
 * Declares the WCF service contract for EntProductoUOOperacionActoRequest records, with add,
 * update, delete, list and single-item operations. Each operation also has an asynchronous
 * Begin/End form. The request type serves as input for every operation and as the result of
 * GetItem, while Get returns EntProductoUOOperacionActoModel items. Unlike the contract for
 * EntProductoUnidadOperativaOperacionRequest, it has no sub-item query.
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
        /// The interface holds no state; the behaviour of each operation comes from the class that
        /// implements it on the service side.
        /// </summary>
        [ServiceContract]
        public interface IServiceProductoUnidadOperativaOperacionActo
        {

                /// <summary>
                /// Add, Update and Delete each list the same four fault types: validation, generic,
                /// permission and time-out.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Add(EntProductoUOOperacionActoRequest pValues);

                /// <summary>
                /// Update takes values and filter as the same type, in that order; the compiler
                /// cannot catch a swap.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                Int64 Update(EntProductoUOOperacionActoRequest pValues, EntProductoUOOperacionActoRequest pFilter);

                /// <summary>
                /// Get lists only permission, generic and time-out faults, so a validation failure
                /// has no typed fault on this operation.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                          List<EntProductoUOOperacionActoModel> Get(EntProductoUOOperacionActoRequest pFilter);

                /// <summary>
                /// Returns a single EntProductoUOOperacionActoRequest instead of the model type.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                EntProductoUOOperacionActoRequest GetItem(EntProductoUOOperacionActoRequest pFilter);

                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Delete(EntProductoUOOperacionActoRequest pFilter);


                #region Async methods
                /// <summary>
                /// The callback runs when the call completes, and the state object comes back as
                /// AsyncState on the returned IAsyncResult.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntProductoUOOperacionActoRequest pValues, AsyncCallback callback, object state);
                /// <summary>
                /// Needs the IAsyncResult that BeginAdd returned; the Int64 result and any fault
                /// come out here.
                /// </summary>
                Int64 EndAdd(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginUpdate(EntProductoUOOperacionActoRequest pValues, EntProductoUOOperacionActoRequest pFilter, AsyncCallback callback, object state);
                Int64 EndUpdate(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGet(EntProductoUOOperacionActoRequest pFilter, AsyncCallback callback, object state);
                List<EntProductoUOOperacionActoModel> EndGet(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetItem(EntProductoUOOperacionActoRequest pFilter, AsyncCallback callback, object state);
                EntProductoUOOperacionActoRequest EndGetItem(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginDelete(EntProductoUOOperacionActoRequest pFilter, AsyncCallback callback, object state);
                /// <summary>
                /// Each End method returns the same type as its synchronous twin, so both forms
                /// give callers the same data.
                /// </summary>
                Int64 EndDelete(IAsyncResult asyncResult);
                #endregion Async methods            	
        }


}
