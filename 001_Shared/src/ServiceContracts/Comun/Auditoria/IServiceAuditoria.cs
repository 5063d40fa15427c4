using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Auditoria;
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace Shared.ServiceContracts.Comun.Auditoria
{
    /// <summary>
    ///Metodos de Negocio de la entidad Auditoria
    /// </summary>
    [ServiceContract]
    public interface IServiceAuditoria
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
        long Add(EntAuditoriaRequest pValues);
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
        long Update(EntAuditoriaRequest pValues, EntAuditoriaRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        /// <returns>Lista de EntAuditoriaModel</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAuditoriaModel> Get(EntAuditoriaRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        /// <returns>Registro de EntAuditoriaRequest</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntAuditoriaRequest GetItem(EntAuditoriaRequest pFilter);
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
        long Delete(EntAuditoriaRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la insercion de ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Datosa Insertar</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAuditoriaRequest pValues, AsyncCallback callback, object state);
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
        IAsyncResult BeginUpdate(EntAuditoriaRequest pValues, EntAuditoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Update
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAuditoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Get
        /// </summary>
        List<EntAuditoriaModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAuditoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetItem
        /// </summary>
        EntAuditoriaRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pFilter">Objeto que representa los filtros de borrado</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAuditoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Delete
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
