using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Service contract for the Empresa table, offering add, update, query, single lookup and
    /// delete in blocking and Begin/End forms. Get and GetItem share the same summary, but Get
    /// returns a list of models while GetItem returns one request object.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpresa
    {
        
        
                                  /**
         * 
         * <summary>
         *      Agrega una empresa.
         * </summary>
         * 
         * <param name="oEmpresa">Se agrega a la tabla Empresa.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntEmpresaRequest oEmpresa);



        
                                          /**
         * 
         * <summary>
         *      Modifica una empresa.
         * </summary>
         * 
         * 
         * <param name="oEmpresaValue">Se actualiza en la tabla Empresa.</param>
         * <param name="oEmpresaFilter">Se utiliza para filtrar en la tabla Empresa.</param>
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntEmpresaRequest oEmpresaValue, EntEmpresaRequest oEmpresaFilter);

        
        
                                          /**
         * 
         * <summary>
         *      Obtiene datos de la tabla Empresa.
         * </summary>
         * 
         * 
         * <param name="oEmpresa">Filtro que se utiliza para filtrar los resultados.</param>
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmpresaModel> Get(EntEmpresaRequest oEmpresa);



        
                                          /**
         * 
         * <summary>
         *      Obtiene datos de la tabla Empresa.
         * </summary>
         * 
         * 
         * <param name="oEmpresa">Filtro que se utiliza para filtrar los resultados.</param>
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmpresaRequest GetItem(EntEmpresaRequest oEmpresa);



                                                          /**
         * 
         * <summary>
         *      Elimina empresa.
         * </summary>
         * 
         * <param name="oEmpresa">Filtro que se utiliza para borrar el dato.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmpresaRequest oEmpresa);



        #region AsyncPartten

        /// <summary>
        /// Asynchronous form of Add. The parameters before callback and state must match Add so
        /// both forms map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpresaRequest oEmpresa, System.AsyncCallback callback, object state);

                                   /**
         * 
         * <summary>
         *      Ejecuta la operación.
         * </summary>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetItem"/>
         *      <see cref="Delete"/>
         *  </returns>
         * 
         */ 
        
        long EndAdd(IAsyncResult asyncResult);
        
        /// <summary>
        /// Pairs with Update, with the value first and the filter second, as in the blocking form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpresaRequest oEmpresaValue, EntEmpresaRequest oEmpresaFilter, System.AsyncCallback callback, object state);
                                 /**
                                  * 
                                  * <summary>
                                  *      Ejecuta la operación.
                                  * </summary>
                                  * 
                                  * 
                                  * <returns>
                                  *      Métodos de acceso:
                                  *      
                                  *      <see cref="Add"/>
                                  *      <see cref="Update"/>
                                  *      <see cref="Get"/>
                                  *      <see cref="GetItem"/>
                                  *      <see cref="Delete"/>
                                  *  </returns>
                                  * 
                                  */ 
        
        
        
        long EndUpdate(IAsyncResult asyncResult);
        
        /// <summary>
        /// Pairs with Get. The list of models comes back from EndGet.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpresaRequest oEmpresa, System.AsyncCallback callback, object state);
                             /**
                              * 
                              * <summary>
                              *      Ejecuta la operación.
                              * </summary>
                              * 
                              * 
                              * <returns>
                              *      Métodos de acceso:
                              *      
                              *      <see cref="Add"/>
                              *      <see cref="Update"/>
                              *      <see cref="Get"/>
                              *      <see cref="GetItem"/>
                              *      <see cref="Delete"/>
                              *  </returns>
                              * 
                              */ 

        

        
        List<EntEmpresaModel> EndGet(IAsyncResult asyncResult);
        
        /// <summary>
        /// Pairs with GetItem. It returns the request type, not the model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpresaRequest oEmpresa, System.AsyncCallback callback, object state);
                                 /**
                                  * 
                                  * <summary>
                                  *      Ejecuta la operación.
                                  * </summary>
                                  * 
                                  * 
                                  * <returns>
                                  *      Métodos de acceso:
                                  *      
                                  *      <see cref="Add"/>
                                  *      <see cref="Update"/>
                                  *      <see cref="Get"/>
                                  *      <see cref="GetItem"/>
                                  *      <see cref="Delete"/>
                                  *  </returns>
                                  * 
                                  */ 

        
        EntEmpresaRequest EndGetItem(IAsyncResult asyncResult);
        
        /// <summary>
        /// Pairs with Delete. The argument is the filter for the data to remove.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpresaRequest oEmpresa, System.AsyncCallback callback, object state);
                                 /**
                                  * 
                                  * <summary>
                                  *      Ejecuta la operación.
                                  * </summary>
                                  * 
                                  * 
                                  * <returns>
                                  *      Métodos de acceso:
                                  *      
                                  *      <see cref="Add"/>
                                  *      <see cref="Update"/>
                                  *      <see cref="Get"/>
                                  *      <see cref="GetItem"/>
                                  *      <see cref="Delete"/>
                                  *  </returns>
                                  * 
                                  */ 

        
        long EndDelete(IAsyncResult asyncResult);
        
        
        #endregion

    }

}
