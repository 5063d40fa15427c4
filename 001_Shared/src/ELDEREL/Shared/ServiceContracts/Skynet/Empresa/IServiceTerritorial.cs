/*
 * Declares the WCF contract for Territorial records. It covers add, update, delete, single-item
 * and list queries, a date-range query, and GetWithSubItems, a list query whose Boolean argument
 * chooses whether to load delegaciones. Writes take an EntTerritorialRequest as values or filter
 * and return a long, and they are the only operations that declare ValidationFaultException. Lists
 * return EntTerritorialModel, while GetItem returns an EntTerritorialRequest. Each synchronous
 * operation, GetWithSubItems included, has a Begin/End counterpart that WCF pairs with it by name.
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
    /// Without ServiceContract, WCF would expose none of these members. Only methods marked
    /// OperationContract become operations.
    /// </summary>
    [ServiceContract]    
    public interface IServiceTerritorial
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
        long Add(EntTerritorialRequest pValues);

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
        long Update(EntTerritorialRequest pValues, EntTerritorialRequest pFilter);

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
        List<EntTerritorialModel> Get(EntTerritorialRequest pFilter);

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
        EntTerritorialRequest GetItem(EntTerritorialRequest pFilter);

        /*
          * Metodo obtener with subitems
          * parametros: 
          *     pValues: Objeto a filtrar && obtener
          *     pLoadDelegaciones: cargar delegaciones
          *     
          * return List<object>
          * 
        */        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTerritorialModel> GetWithSubItems(EntTerritorialRequest pValues, Boolean pLoadDelegaciones);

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
        long Delete(EntTerritorialRequest pFilter);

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
        List<EntTerritorialModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// BeginAdd repeats Add's parameter and then appends the callback and state. WCF matches it
        /// to Add by stripping the Begin prefix, so both describe a single operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTerritorialRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is found by name rather than by an attribute. It takes the IAsyncResult from
        /// BeginAdd and returns Add's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The values come first and the filter second, in the same order as the synchronous
        /// Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTerritorialRequest pValues, EntTerritorialRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet yields EntTerritorialModel items, the same element type as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTerritorialRequest pFilter, AsyncCallback callback, object state);
        List<EntTerritorialModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetItem returns EntTerritorialRequest, matching GetItem rather than the model type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTerritorialRequest pFilter, AsyncCallback callback, object state);
        EntTerritorialRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Deletion runs asynchronously with the same single filter entity as Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTerritorialRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The Boolean that controls loading delegaciones sits in the same position as in
        /// GetWithSubItems, after the entity and before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTerritorialRequest pFilter, Boolean pLoadDelegaciones, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns the same list type as GetWithSubItems.
        /// </summary>
        List<EntTerritorialModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// The date bounds go first, as in GetRange, and EndGetRange returns the model list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTerritorialModel> EndGetRange(IAsyncResult asyncResult);

    }
}
