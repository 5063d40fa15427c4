/*
 * Declares a WCF service contract for one entity. Callers send an
 * EntProductoUnidadOperativaOperacionRequest to add, update, delete or query, and get back an
 * Int64, a list of EntProductoUnidadOperativaOperacionModel or a single request object. Each
 * synchronous operation lists the typed faults it may send. Each operation also has a Begin/End
 * pair that WCF maps to the same operation name, so clients can call either form. The only call
 * order is that every End call needs the IAsyncResult from its matching Begin.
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
        /// With no Name or Namespace set, WCF takes the contract name from the interface name, so
        /// renaming the interface changes the contract that clients bind to.
        /// </summary>
        [ServiceContract]
        public interface IServiceProductoUnidadOperativaOperacion
        {

                /// <summary>
                /// The order of FaultContract attributes has no effect. A fault whose detail type
                /// is not listed here does not reach the client as that typed detail.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Add(EntProductoUnidadOperativaOperacionRequest pValues);

                /// <summary>
                /// Both parameters have the same type, values first and filter second; swapped
                /// arguments still compile, so callers must keep that order.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                Int64 Update(EntProductoUnidadOperativaOperacionRequest pValues, EntProductoUnidadOperativaOperacionRequest pFilter);

                /// <summary>
                /// The read operations list no ValidationFaultException, unlike Add, Update and
                /// Delete.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                          List<EntProductoUnidadOperativaOperacionModel> Get(EntProductoUnidadOperativaOperacionRequest pFilter);

                /// <summary>
                /// Returns the request type, not the model type that Get returns in a list.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                EntProductoUnidadOperativaOperacionRequest GetItem(EntProductoUnidadOperativaOperacionRequest pFilter);

                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Delete(EntProductoUnidadOperativaOperacionRequest pFilter);

                /// <summary>
                /// Its signature differs from Get only by the Boolean pLoadOperacionesActo, which
                /// goes to the implementing service unchanged.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                List<EntProductoUnidadOperativaOperacionModel> GetWithSubItems(EntProductoUnidadOperativaOperacionRequest pFilter, Boolean pLoadOperacionesActo );

                #region Async methods
                /// <summary>
                /// WCF pairs BeginAdd with EndAdd by name and treats them as the same Add
                /// operation; the async forms declare no fault contracts of their own.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntProductoUnidadOperativaOperacionRequest pValues, AsyncCallback callback, object state);
                /// <summary>
                /// Blocks until the call completes if it has not yet, and raises any fault the call
                /// produced.
                /// </summary>
                Int64 EndAdd(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginUpdate(EntProductoUnidadOperativaOperacionRequest pValues, EntProductoUnidadOperativaOperacionRequest pFilter, AsyncCallback callback, object state);
                Int64 EndUpdate(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGet(EntProductoUnidadOperativaOperacionRequest pFilter, AsyncCallback callback, object state);
                List<EntProductoUnidadOperativaOperacionModel> EndGet(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetItem(EntProductoUnidadOperativaOperacionRequest pFilter, AsyncCallback callback, object state);
                EntProductoUnidadOperativaOperacionRequest EndGetItem(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginDelete(EntProductoUnidadOperativaOperacionRequest pFilter, AsyncCallback callback, object state);
                Int64 EndDelete(IAsyncResult asyncResult);

                /// <summary>
                /// The flag sits after pFilter and before callback and state, in the same place it
                /// has in GetWithSubItems.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetWithSubItems(EntProductoUnidadOperativaOperacionRequest pFilter, Boolean pLoadOperacionesActo, AsyncCallback callback, object state);
                List<EntProductoUnidadOperativaOperacionModel> EndGetWithSubItems(IAsyncResult asyncResult);
                #endregion Async methods            	
        }


}
