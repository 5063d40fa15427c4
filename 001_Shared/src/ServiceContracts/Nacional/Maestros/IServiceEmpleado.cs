using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Service contract for the Empleado table. Besides the usual add, update, query, lookup and
    /// delete, it offers role, branch and responsibility queries, each with a blocking form and a
    /// Begin/End pair.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpleado
    {
                        /**
         * 
         * <summary>
         *      Agrega un empleado.
         * </summary>
         * 
         * <param name="oEmpleado">Se agrega a la tabla Empleado.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntEmpleadoRequest oEmpleado);

        
        
                             /**
         * 
         * <summary>
         *      Modifica un empleado.
         * </summary>
         * 
         * <param name="oEmpleadoValue">Se actualiza en la tabla Empleado.</param>
         * <param name="oEmpleadoFilter">Se utiliza para filtrar en la tabla Empleado.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *  </returns>
         * 
         */

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntEmpleadoRequest oEmpleadoValue, EntEmpleadoRequest oEmpleadoFilter);

        
                             /**
         * 
         * <summary>
         *      Obtiene empleado.
         * </summary>
         * 
         * <param name="oEmpleado">Filtro que se utiliza para filtrar los resultados.</param>
         * 
         * 
         * <returns>
         *      Lista de objetos "<see cref="EntEmpleadoModel"/>".
         *      
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *  </returns>
         * 
         */
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmpleadoModel> Get(EntEmpleadoRequest oEmpleado);

        
        
                             /**
         * 
         * <summary>
         *      Obtiene un empleado.
         * </summary>
         * 
         * <param name="oEmpleado">Filtro que se utiliza para filtrar los resultados.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmpleadoRequest GetItem(EntEmpleadoRequest oEmpleado);

        
        
                     /**
         * 
         * <summary>
         *      Elimina un empleado.
         * </summary>
         * 
         * <param name="oEmpleado">Filtro que se utiliza para borrar el dato.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmpleadoRequest oEmpleado);

        
        
                             /**
         * 
         * <summary>
         *      Obtiene un empleado.
         * </summary>
         * 
         * <param name="oEmpleado">Filtro que se utiliza para filtrar los resultados.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */        
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmpleadoModel> GetWithSubItems(EntEmpleadoRequest oEmpleado, bool pLoadDespacho);
       
        
        
                             /**
         * 
         * <summary>
         *      Indica si es empleado responsable personal.
         * </summary>
         * 
         * 
         * 
         * <returns>
         *      True o False indicando si es empleado responsable personal.
         *      
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */  
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]

        bool EsResponsablePersonal();



                      /**
         * 
         * <summary>
         *      Obtiene los empleados de una delegación.
         * </summary>
         * 
         * <param name="codigoDelegacion">Filtro que se utiliza para delegación.</param>
         * 
         * <param name="grupoRol">Filtro que se utiliza para grupo.</param>
         * 
         * <param name="oFilter">Filtro que se utiliza para empleado.</param>
         * 
         * <returns>
         *      Lista de objetos "<see cref="EntEmpleadoModel"/>".
         *      
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */  
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmpleadoModel> GetEmpleadosDelegacionRol(int codigoDelegacion, string grupoRol, EntEmpleadoRequest oFilter);
        
        
                             /**
         * 
         * <summary>
         *      Obtiene empleados de la delegación.
         * </summary>
         * 
         * <param name="codigoUsuario">Código del empleado.</param>
         * 
         * 
         * <returns>
         *      Métodos de acceso:
         *      
         *      <see cref="EsResponsablePersonal"/>
         *      <see cref="Add"/>
         *      <see cref="Update"/>
         *      <see cref="Get"/>
         *      <see cref="GetWithSubItems"/>
         *      <see cref="GetItem"/>
         *      <see cref="GetEmpleadosDelegacionRol"/>
         *      <see cref="Delete"/>
         *      <see cref="GetEmpleadoDelegacion"/>
         *     
         *  </returns>
         * 
         */  
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]

        EntDelegacionCentralizadaModel GetEmpleadoDelegacion(int codigoUsuario);



        #region AsyncPartten

        /// <summary>
        /// Asynchronous form of Add. The parameters before callback and state must match Add,
        /// because Windows Communication Foundation treats both forms as one operation. Faults
        /// reach the caller only when EndAdd is called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpleadoRequest oEmpleado, AsyncCallback callback, object state);
         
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 
  
        
        
        
        long EndAdd(IAsyncResult asyncResult);
        
        /// <summary>
        /// Pairs with Update. The value comes before the filter, as in the blocking form, and
        /// reversing them would swap what is written with what is matched.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpleadoRequest oEmpleadoValue, EntEmpleadoRequest oEmpleadoFilter, AsyncCallback callback, object state);
        
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */     
        long EndUpdate(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with Get. The list of models is collected through EndGet.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpleadoRequest oEmpleado, AsyncCallback callback, object state);
        
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 

        List<EntEmpleadoModel> EndGet(IAsyncResult asyncResult);
       
        
        
        /// <summary>
        /// Pairs with GetItem. The return type is the request type, not the model, and EndGetItem
        /// must keep it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpleadoRequest oEmpleado, AsyncCallback callback, object state);
        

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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 
        EntEmpleadoRequest EndGetItem(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with Delete. The argument acts as a filter for the rows to remove.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpleadoRequest oEmpleado, AsyncCallback callback, object state);
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 
        

        long EndDelete(IAsyncResult asyncResult);



                /// <summary>
                /// Pairs with GetWithSubItems. pLoadDespacho must stay in second position, after
                /// the filter, to match the blocking signature.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntEmpleadoRequest oEmpleado, bool pLoadDespacho, AsyncCallback callback, object state);
       
        
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *     
        *  </returns>
        * 
        */
        
        List<EntEmpleadoModel> EndGetWithSubItems(IAsyncResult asyncResult);
       
        
        
        /// <summary>
        /// Pairs with EsResponsablePersonal, which takes no arguments. The only parameters here are
        /// callback and state, and the boolean comes back from EndEsResponsablePersonal.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEsResponsablePersonal(AsyncCallback callback, object state);
        
       
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 

        bool EndEsResponsablePersonal(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with GetEmpleadosDelegacionRol. The branch code, role group and filter keep the
        /// blocking form's order and types.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetEmpleadosDelegacionRol(int codigoDelegacion, string grupoRol, EntEmpleadoRequest oFilter, AsyncCallback callback, object state);
        
        
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 
        
        List<EntEmpleadoModel> EndGetEmpleadosDelegacionRol(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with GetEmpleadoDelegacion. It takes a user code and returns the centralized
        /// branch model through EndGetEmpleadoDelegacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetEmpleadoDelegacion(int codigoUsuario, AsyncCallback callback, object state);
        
        
        
        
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
        *      <see cref="EsResponsablePersonal"/>
        *      <see cref="Add"/>
        *      <see cref="Update"/>
        *      <see cref="Get"/>
        *      <see cref="GetWithSubItems"/>
        *      <see cref="GetItem"/>
        *      <see cref="GetEmpleadosDelegacionRol"/>
        *      <see cref="Delete"/>
        *      <see cref="GetEmpleadoDelegacion"/>
        *  </returns>
        * 
        */ 

        EntDelegacionCentralizadaModel EndGetEmpleadoDelegacion(IAsyncResult asyncResult);
        #endregion

    }

}
