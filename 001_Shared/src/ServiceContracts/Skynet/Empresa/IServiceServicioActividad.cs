/*
 * Declares the WCF service contract for EntServicioActividadRequest records. Add, Update and
 * Delete return an Int64, Get returns a list of EntServicioActividadModel, and GetItem returns one
 * request object. Every synchronous operation lists its typed faults. An asynchronous Begin/End
 * pair exists for each one, and WCF binds the pair to the same operation name.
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
        /// [ServiceContract] makes the interface a WCF contract, and only members marked
        /// [OperationContract] are exposed to clients.
        /// </summary>
        [ServiceContract]
        public interface IServiceServicioActividad
        {

                /// <summary>
                /// A client can catch each listed fault as FaultException of that detail type; the
                /// validation fault is listed only on write operations.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Add(EntServicioActividadRequest pValues);

                /// <summary>
                /// Update takes two EntServicioActividadRequest arguments, values then filter, so
                /// the argument order alone tells them apart.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                Int64 Update(EntServicioActividadRequest pValues, EntServicioActividadRequest pFilter);

                /// <summary>
                /// Whether an empty result comes back as an empty list or as null depends on the
                /// implementation, not on this contract.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(TimeOutException))]
                          List<EntServicioActividadModel> Get(EntServicioActividadRequest pFilter);

                /// <summary>
                /// GetItem returns the request type rather than EntServicioActividadModel.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                EntServicioActividadRequest GetItem(EntServicioActividadRequest pFilter);

                /// <summary>
                /// Delete takes only a filter and returns an Int64, like Add and Update.
                /// </summary>
                [OperationContract]

                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(TimeOutException))]
                Int64 Delete(EntServicioActividadRequest pFilter);


                #region Async methods
                /// <summary>
                /// AsyncPattern = true makes WCF treat BeginAdd and EndAdd as one operation named
                /// Add; the End method carries no attribute.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntServicioActividadRequest pValues, AsyncCallback callback, object state);
                /// <summary>
                /// Must receive the IAsyncResult from BeginAdd, and rethrows any fault the call
                /// raised.
                /// </summary>
                Int64 EndAdd(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginUpdate(EntServicioActividadRequest pValues, EntServicioActividadRequest pFilter, AsyncCallback callback, object state);
                Int64 EndUpdate(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGet(EntServicioActividadRequest pFilter, AsyncCallback callback, object state);
                List<EntServicioActividadModel> EndGet(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGetItem(EntServicioActividadRequest pFilter, AsyncCallback callback, object state);
                EntServicioActividadRequest EndGetItem(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginDelete(EntServicioActividadRequest pFilter, AsyncCallback callback, object state);
                /// <summary>
                /// Each End method waits for its call to finish if it has not already.
                /// </summary>
                Int64 EndDelete(IAsyncResult asyncResult);
                #endregion Async methods            	
        }


}
