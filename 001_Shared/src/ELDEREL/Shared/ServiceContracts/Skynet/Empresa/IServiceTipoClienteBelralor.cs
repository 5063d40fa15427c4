using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// WCF contract for this client type. Unlike the other Empresa contracts, it declares no
    /// GetRange and no async range pair.
    /// </summary>
    [ServiceContract]    
    public interface IServiceTipoClienteBelralor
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
        long Add(EntTipoClienteBelralorRequest pValues);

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
        long Update(EntTipoClienteBelralorRequest pValues, EntTipoClienteBelralorRequest pFilter);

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
        List<EntTipoClienteBelralorModel> Get(EntTipoClienteBelralorRequest pFilter);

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
        EntTipoClienteBelralorRequest GetItem(EntTipoClienteBelralorRequest pFilter);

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
        long Delete(EntTipoClienteBelralorRequest pFilter);

        /// <summary>
        /// Paired with the synchronous Add through AsyncPattern. The parameters before callback and
        /// state must match Add's.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoClienteBelralorRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The End method returns long to match Add and carries no OperationContract.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// pValues precedes pFilter, as in the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoClienteBelralorRequest pValues, EntTipoClienteBelralorRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The async query returns EntTipoClienteBelralorModel items, the same as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoClienteBelralorRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoClienteBelralorModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The single item is returned as EntTipoClienteBelralorRequest, like the synchronous
        /// GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoClienteBelralorRequest pFilter, AsyncCallback callback, object state);
        EntTipoClienteBelralorRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Delete returns long in both forms. Only its synchronous form lists the validation fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoClienteBelralorRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
