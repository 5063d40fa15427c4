/*
 * Declares the WCF service contract for EntSubtipoPagoTerceroRequest records. It has add, update,
 * delete, list and single-item operations, plus GetRange, which selects EntSubtipoPagoTerceroModel
 * items by two DateTime bounds instead of a request filter. Every synchronous operation lists the
 * typed faults it may send. Each operation also has an asynchronous Begin/End pair that WCF binds
 * to the same operation name, and every End call needs the IAsyncResult from its own Begin.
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
        /// With no Name or Namespace given, the contract name comes from the interface name itself.
        /// </summary>
        [ServiceContract]
        public interface IServiceSubtipoPagoTercero
        {

                /// <summary>
                /// Add and the other write operations declare ValidationFaultException; the read
                /// operations do not.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Add(EntSubtipoPagoTerceroRequest pValues);

                /// <summary>
                /// The values and filter arguments share one type, so only their position, values
                /// first, separates them.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                Int64 Update(EntSubtipoPagoTerceroRequest pValues, EntSubtipoPagoTerceroRequest pFilter);

                /// <summary>
                /// Get returns a list of EntSubtipoPagoTerceroModel, the same element type that
                /// GetRange returns.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                          List<EntSubtipoPagoTerceroModel> Get(EntSubtipoPagoTerceroRequest pFilter);

                /// <summary>
                /// GetItem returns an EntSubtipoPagoTerceroRequest, not the model type.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                EntSubtipoPagoTerceroRequest GetItem(EntSubtipoPagoTerceroRequest pFilter);

                /// <summary>
                /// Delete needs only a filter argument.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Delete(EntSubtipoPagoTerceroRequest pFilter);

                /// <summary>
                /// GetRange is the only operation here that takes no request object; whether the
                /// bounds are inclusive, and how DateTime kinds are treated, depends on the
                /// implementation.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                 List<EntSubtipoPagoTerceroModel> GetRange(DateTime dateFrom, DateTime dateTo);

                #region Async methods
                /// <summary>
                /// WCF pairs BeginAdd with EndAdd by name, and they form the same Add operation as
                /// the synchronous method.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntSubtipoPagoTerceroRequest pValues, AsyncCallback callback, object state);
                /// <summary>
                /// Returns the Int64 result of the matching BeginAdd call, and raises its fault if
                /// there was one.
                /// </summary>
                Int64 EndAdd(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginUpdate(EntSubtipoPagoTerceroRequest pValues, EntSubtipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
                Int64 EndUpdate(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGet(EntSubtipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
                List<EntSubtipoPagoTerceroModel> EndGet(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetItem(EntSubtipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
                EntSubtipoPagoTerceroRequest EndGetItem(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginDelete(EntSubtipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
                Int64 EndDelete(IAsyncResult asyncResult);

                /// <summary>
                /// The two dates come before callback and state, in the same order as in GetRange.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
                /// <summary>
                /// Needs the IAsyncResult from BeginGetRange, and yields the same list type as
                /// GetRange.
                /// </summary>
                List<EntSubtipoPagoTerceroModel> EndGetRange(IAsyncResult asyncResult);
                #endregion Async methods            	
        }


}
