using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Codificadores;
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace Shared.ServiceContracts.Comun.Codificadores
{
    /// <summary>
    ///Metodos de Negocio de la entidad Codificadores
    /// </summary>
    [ServiceContract]
    public interface IServiceCodificador
    {
        /// <summary>
        ///Metodo que ejecuta la insercion de ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Datos a Insertar</param>
        /// <returns>Id de Generado en la insercion</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Add(EntCodificadorRequest pValues);
        /// <summary>
        ///Metodo que ejecuta la actualizacion de de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Valores que se van a actualizar</param>
        /// <param name="pFilter">Objeto que representa los filtros de actualizacion</param>
        /// <returns>Indice de Registros Afectados</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Update(EntCodificadorRequest pValues, EntCodificadorRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        /// <returns>Lista de EntCodificadorModel</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntCodificadorModel> Get(EntCodificadorRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        /// <returns>Registro de EntCodificadorRequest</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntCodificadorRequest GetItem(EntCodificadorRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de borrado</param>
        /// <returns>Indice de Registros Afectados</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntCodificadorRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la insercion de ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Datosa Insertar</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCodificadorRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Add
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la actualizacion de de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Valores que se van a actualizar</param>
        /// <param name="pFilter">Objeto que representa los filtros de actualizacion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCodificadorRequest pValues, EntCodificadorRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Update
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCodificadorRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Get
        /// </summary>
        List<EntCodificadorModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCodificadorRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetItem
        /// </summary>
        EntCodificadorRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de borrado</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCodificadorRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Delete
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
