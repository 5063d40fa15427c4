/*
 * Declares the WCF contract for TipoAplicacionGrupoAD records. Every call takes an
 * EntTipoAplicacionGrupoADRequest as either data to store or a filter. Add, Update and Delete
 * return a long and may fault with ValidationFaultException. Get, GetItem and GetRange list only
 * the permission, generic and time-out faults. Queries for many rows return
 * EntTipoAplicacionGrupoADModel, while the single-item query returns the request entity. Each
 * operation also has an asynchronous Begin/End form under the same name.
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
    /// ServiceContract exposes this interface to WCF, and each method marked OperationContract
    /// becomes one operation.
    /// </summary>
    [ServiceContract]    
    public interface IServiceTipoAplicacionGrupoAD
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
        long Add(EntTipoAplicacionGrupoADRequest pValues);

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
        long Update(EntTipoAplicacionGrupoADRequest pValues, EntTipoAplicacionGrupoADRequest pFilter);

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
        List<EntTipoAplicacionGrupoADModel> Get(EntTipoAplicacionGrupoADRequest pFilter);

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
        EntTipoAplicacionGrupoADRequest GetItem(EntTipoAplicacionGrupoADRequest pFilter);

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
        long Delete(EntTipoAplicacionGrupoADRequest pFilter);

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
        List<EntTipoAplicacionGrupoADModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// Because of the Begin prefix, WCF merges this method with Add into a single operation. It
        /// takes Add's argument plus the callback and state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoAplicacionGrupoADRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd carries no attribute, since WCF locates it by name. Passing it BeginAdd's
        /// IAsyncResult yields Add's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Values and filter follow Update's order, values first.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoAplicacionGrupoADRequest pValues, EntTipoAplicacionGrupoADRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet returns the same model list as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoAplicacionGrupoADRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Callers get EntTipoAplicacionGrupoADModel items here, not request entities.
        /// </summary>
        List<EntTipoAplicacionGrupoADModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// This pair returns a single item as EntTipoAplicacionGrupoADRequest, matching GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoAplicacionGrupoADRequest pFilter, AsyncCallback callback, object state);
        EntTipoAplicacionGrupoADRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The asynchronous delete takes the same filter as Delete and returns a long through
        /// EndDelete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoAplicacionGrupoADRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The two DateTime bounds are passed before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetRange returns the model list that GetRange returns.
        /// </summary>
        List<EntTipoAplicacionGrupoADModel> EndGetRange(IAsyncResult asyncResult);

    }
}
