/*
 * Declares the WCF contract that clients use to add, update, query and delete TarifaPagoTercero
 * records. Each call takes an EntTarifaPagoTerceroRequest, which holds either the values to write
 * or the filter that picks rows. The write operations (Add, Update, Delete) return a long and
 * declare ValidationFaultException plus three other faults. The read operations declare only those
 * other three faults, so validation errors are not part of their contract. Every synchronous
 * operation has a Begin/End pair that WCF maps onto the same operation name.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// ServiceContract lets WCF build endpoints and client proxies from this interface, and only
    /// members marked OperationContract become callable operations.
    /// </summary>
    [ServiceContract]    
    public interface IServiceTarifaPagoTercero
    {
        /*
          * Metodo añadir
          * parametros: 
          *     pValues: Valor para el metodo añadir
          * 
        */        
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTarifaPagoTerceroRequest pValues);

        /*
          * Metodo actualizar
          * parametros: 
          *     pValues: Valor para el metodo añadir
          *     pFilter: Objeto para filtrar && actualizar
          * 
        */
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTarifaPagoTerceroRequest pValues, EntTarifaPagoTerceroRequest pFilter);

        /*
          * Metodo obtener
          * parametros: 
          *     pFilter: Objeto a filtrar && obtener
          *     
          * return List<object>
          * 
        */
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaPagoTerceroModel> Get(EntTarifaPagoTerceroRequest pFilter);

        /*
          * Metodo obtener item
          * parametros: 
          *     pFilter: Objeto a filtrar && obtener
          * 
        */        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntTarifaPagoTerceroRequest GetItem(EntTarifaPagoTerceroRequest pFilter);

        /*
          * Metodo eliminar
          * parametros: 
          *     pFilter: Objeto a filtrar para eliminar
          * 
        */
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTarifaPagoTerceroRequest pFilter);

        /*
          * Metodo obtener por rango
          * parametros: 
          *     dateFrom: Fecha inicio
          *     dateTo: Fecha fin
          *     
          * return List<object>
          * 
        */
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaPagoTerceroModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// BeginAdd takes Add's parameter followed by the callback and state object. Its name
        /// without the Begin prefix matches Add, so WCF treats both as one operation and sends the
        /// same message either way.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaPagoTerceroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no attribute of its own because WCF finds it by name. It must receive the
        /// IAsyncResult from BeginAdd, and it yields the same long that Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Both entities are passed in the same order as in Update, values first and filter second,
        /// before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaPagoTerceroRequest pValues, EntTarifaPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet returns the list of model items, matching the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        List<EntTarifaPagoTerceroModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Like GetItem, EndGetItem returns the request type rather than the model type used by the
        /// list queries.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        EntTarifaPagoTerceroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The Delete pair uses the same filter entity as the synchronous Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The two range bounds are passed as plain DateTime values ahead of the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTarifaPagoTerceroModel> EndGetRange(IAsyncResult asyncResult);

    }
}
