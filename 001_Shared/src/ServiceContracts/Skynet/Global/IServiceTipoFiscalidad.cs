/*
 * Declares a WCF service contract for EntTipoFiscalidad entities: add, update, filtered list,
 * single-item read, delete, a date-range query and a filtered list with sub-items. Both list
 * queries take a boolean flag. Each synchronous operation has a Begin/End pair in the asynchronous
 * region that WCF treats as the same operation. Read operations declare only permission, timeout
 * and generic faults, while the writing ones also declare ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceTipoFiscalidad
    {

        #region ServicioEstandar
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntTipoFiscalidadRequest pValues);

        /// <summary>
        /// The FaultContract attributes appear in a different order than on Add. Attribute order
        /// has no effect; only the set of declared fault types matters.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntTipoFiscalidadRequest pValues, EntTipoFiscalidadRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTipoFiscalidadModel> Get(EntTipoFiscalidadRequest pFilter);

        /// <summary>
        /// Returns the request type, so the item read here can be passed back unchanged as pValues
        /// or pFilter of Update.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntTipoFiscalidadRequest GetItem(EntTipoFiscalidadRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntTipoFiscalidadRequest pFilter);
        #endregion

        #region ServicioAdicional
        /// <summary>
        /// The two DateTime bounds are followed by the same flag that GetWithSubItems takes. Both
        /// calls must pass it explicitly, since it has no default value.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]     
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTipoFiscalidadModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSubtiposFiscalidad);
        
        #endregion
        /// <summary>
        /// Takes the same request type as Get, plus the flag, and returns a list of models.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTipoFiscalidadModel> GetWithSubItems(EntTipoFiscalidadRequest pFilter, bool pLoadSubtiposFiscalidad);

        #region asincronos
        /// <summary>
        /// BeginAdd and EndAdd form one Add operation. The End method takes the IAsyncResult from
        /// Begin and returns the Int64 or rethrows the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoFiscalidadRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoFiscalidadRequest pValues, EntTipoFiscalidadRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoFiscalidadRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoFiscalidadModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoFiscalidadRequest pFilter, AsyncCallback callback, object state);
        EntTipoFiscalidadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoFiscalidadRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// The parameters match GetRange in order, including the flag, with callback and state
        /// last.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSubtiposFiscalidad, AsyncCallback callback, object state);
        List<EntTipoFiscalidadModel> EndGetRange(IAsyncResult asyncResult);
        /// <summary>
        /// EndGetWithSubItems has to be given the IAsyncResult returned by this call, not one from
        /// BeginGet, even though both return the same list type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoFiscalidadRequest pFilter, bool pLoadSubtiposFiscalidad, AsyncCallback callback, object state);
        List<EntTipoFiscalidadModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion asincronos
    }
}
