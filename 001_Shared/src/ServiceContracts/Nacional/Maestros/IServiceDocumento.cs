using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;
using System;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Service contract for the Documento table. Every operation exists twice: a blocking form and
    /// a Begin/End pair under the asynchronous pattern. Changing a signature in one form without
    /// the other breaks clients that use the pair.
    /// </summary>
    [ServiceContract]
    public interface IServiceDocumento
    {
        /**
         * 
         * <summary>
         *      Agrega un documento.
         * </summary>
         * 
         * <param name="oDocumento">Se agrega a la tabla Documento.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntDocumentoRequest oDocumento);
        
        
                    /**
         * 
         * <summary>
         *      Modifica un documento.
         * </summary>
         * 
         * <param name="oDocumentoValue">Se actualiza en la tabla Documento.</param>
         *<param name="oDocumentoFilter">Se utiliza para filtrar en la tabla Documento.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */ 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntDocumentoRequest oDocumentoValue,EntDocumentoRequest oDocumentoFilter);

        
                       /**
         * 
         * <summary>
         *      Obtiene datos de la tabla Documento.
         * </summary>
         * 
         * <param name="oDocumento">Filtro que se utiliza para filtrar los resultados.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */      
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDocumentoModel> Get(EntDocumentoRequest oDocumento);
        

                               /**
         * 
         * <summary>
         *      Obtiene un objeto de la tabla Documento.
         * </summary>
         * 
         * <param name="oDocumento">Filtro que se utiliza para filtrar los resultados.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */    
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntDocumentoRequest GetItem(EntDocumentoRequest oDocumento);
        
        
                     /**
         * 
         * <summary>
         *      Elimina un documento.
         * </summary>
         * 
         * <param name="oDocumento">Filtro que se utiliza para borrar el dato.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntDocumentoRequest oDocumento);



                      /**
         * 
         * <summary>
         *      Obtiene datos de de la tabla Documento según la procedencia.
         * </summary>
         * 
         * <param name="pDelegacion">Parámetro para namespace.</param>
         * <param name="pCodigoProcedencia">Filtro que se utiliza para filtrar los resultados.</param>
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */ 
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDocumentoModel> GetDocumentosConTarifaDelegacion(TipoDelegacion pDelegacion, int pCodigoProcedencia);




                 #region AsyncPartten
        
        
        
                
        /// <summary>
        /// Asynchronous form of Add. Windows Communication Foundation maps BeginAdd and EndAdd onto
        /// the same operation as Add, so the parameters before callback and state must match Add
        /// exactly. The result and any declared fault only come back through EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDocumentoRequest oDocumento, AsyncCallback callback, object state);
        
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
         *      <see cref="GetDocumentosConTarifaDelegacion"/>
         *      
         *  </returns>
         * 
         */ 
        
        long EndAdd(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with Update. The value object comes first and the filter second, the same order as
        /// the blocking form. Swapping them would write the filter's fields into the rows that the
        /// values select.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDocumentoRequest oDocumentoValue,EntDocumentoRequest oDocumentoFilter, AsyncCallback callback, object state);
      
        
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
        *      <see cref="GetDocumentosConTarifaDelegacion"/>
        *      
        *  </returns>
        * 
        */			
        long EndUpdate(IAsyncResult asyncResult);
  
        
        /// <summary>
        /// Pairs with Get. The filter object travels as is, and the list comes back from EndGet.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDocumentoRequest oDocumento, AsyncCallback callback, object state);
        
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
        *      <see cref="GetDocumentosConTarifaDelegacion"/>
        *      
        *  </returns>
        * 
        */ 

        List<EntDocumentoModel> EndGet(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with GetItem, which returns the request type rather than the model type.
        /// EndGetItem must keep that return type so both forms describe one message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDocumentoRequest oDocumento, AsyncCallback callback, object state);
         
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
        *      <see cref="GetDocumentosConTarifaDelegacion"/>
        *      
        *  </returns>
        * 
        */ 
        EntDocumentoRequest EndGetItem(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with Delete. The argument is a filter, so whatever it selects is what gets
        /// removed, and the count or id arrives through EndDelete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDocumentoRequest oDocumento, AsyncCallback callback, object state);
         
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
        *      <see cref="GetDocumentosConTarifaDelegacion"/>
        *      
        *  </returns>
        * 
        */     
        

        long EndDelete(IAsyncResult asyncResult);
        
        
        /// <summary>
        /// Pairs with GetDocumentosConTarifaDelegacion. The branch type and origin code must stay
        /// in this order and with these types to match the blocking operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDocumentosConTarifaDelegacion(TipoDelegacion pDelegacion, int pCodigoProcedencia, AsyncCallback callback, object state);
  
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
        *      <see cref="GetDocumentosConTarifaDelegacion"/>
        *      
        *  </returns>
        * 
        */
        
        List<EntDocumentoModel> EndGetDocumentosConTarifaDelegacion(IAsyncResult asyncResult);
           #endregion

    }

}
