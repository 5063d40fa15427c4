/*
 * Declares the WCF contract for TipoClienteOperativo records. Callers pass an
 * EntTipoClienteOperativoRequest, which serves as the values to write or the filter that selects
 * rows. Writing operations return a long and are the only ones that declare
 * ValidationFaultException. Reading operations return EntTipoClienteOperativoModel lists, except
 * GetItem, which returns a request entity. Every operation has a Begin/End pair that WCF binds to
 * the synchronous operation of the same name, so clients may call either style.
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
    /// WCF builds endpoints and proxies only for interfaces marked ServiceContract. Members without
    /// OperationContract stay unexposed.
    /// </summary>
    [ServiceContract]    
    public interface IServiceTipoClienteOperativo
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
        long Add(EntTipoClienteOperativoRequest pValues);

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
        long Update(EntTipoClienteOperativoRequest pValues, EntTipoClienteOperativoRequest pFilter);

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
        List<EntTipoClienteOperativoModel> Get(EntTipoClienteOperativoRequest pFilter);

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
        EntTipoClienteOperativoRequest GetItem(EntTipoClienteOperativoRequest pFilter);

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
        long Delete(EntTipoClienteOperativoRequest pFilter);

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
        List<EntTipoClienteOperativoModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// BeginAdd adds the callback and state after Add's parameter. Its name without Begin
        /// matches Add, so WCF sees one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoClienteOperativoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no attribute because it is paired with BeginAdd by name. It returns the long
        /// that Add returns once given BeginAdd's IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The order is the same as in Update: values, then filter, then callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoClienteOperativoRequest pValues, EntTipoClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Querying asynchronously takes the same filter as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet hands back EntTipoClienteOperativoModel items.
        /// </summary>
        List<EntTipoClienteOperativoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// As in GetItem, the single result is returned as EntTipoClienteOperativoRequest.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        EntTipoClienteOperativoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// This pair carries Delete's filter and returns its long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The date bounds come first, as in GetRange, and the model list is returned through
        /// EndGetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTipoClienteOperativoModel> EndGetRange(IAsyncResult asyncResult);

    }
}
