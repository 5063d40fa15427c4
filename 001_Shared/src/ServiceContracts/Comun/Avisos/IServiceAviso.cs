using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Avisos;
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace Shared.ServiceContracts.Comun.Avisos
{
    /// <summary>
    ///Metodos de Negocio de la entidad Aviso
    /// </summary>
    [ServiceContract]
    public interface IServiceAviso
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
        long Add(EntAvisoRequest pValues);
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
        long Update(EntAvisoRequest pValues, EntAvisoRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos basada en los filtros en pFilter
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de busqueda</param>
        /// <returns>Lista de EntAviso</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAvisoModel> Get(EntAvisoRequest pValues);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de busqueda</param>
        /// <returns>Retorna un regitro de EntAviso</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntAvisoRequest GetItem(EntAvisoRequest pValues);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Borrado</param>
        /// <returns>Numero de registros afectados</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntAvisoRequest pValues);
        /// <summary>
        ///Metodo que devuelve las novedades para un cliente
        /// </summary>
        /// <param name="pUsuario">id de usuario (en realidad cadena de texto) logada</param>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        /// <returns>Lista de avisos no leidos correspondientes al usuario</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAvisoModel> GetNovedades(string pUsuario, EntAvisoRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la insercion de ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Datos a Insertar</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAvisoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Add
        /// </summary>
        /// <returns>Id de Generado en la insercion</returns>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la actualizacion de de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Valores que se van a actualizar</param>
        /// <param name="pFilter">Objeto que representa los filtros de actualizacion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAvisoRequest pValues, EntAvisoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Update
        /// </summary>
        /// <returns>Indice de Registros Afectados</returns>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAvisoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Get
        /// </summary>
        /// <returns>Lista de EntAvisoModel</returns>
        List<EntAvisoModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de forma asincrona
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAvisoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetItem
        /// </summary>
        EntAvisoRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Borrado</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAvisoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Delete
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que devuelve las novedades para un cliente de forma asincrona
        /// </summary>
        /// <param name="pUsuario">id de usuario (en realidad cadena de texto) logada</param>
        /// <param name="pFilter">Objeto que representa los filtros de busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNovedades(string pUsuario, EntAvisoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetNovedades
        /// </summary>
        /// <returns>Lista de avisos no leidos correspondientes al usuario</returns>
        List<EntAvisoModel> EndGetNovedades(IAsyncResult asyncResult);
    }
    /// <summary>
    /// Push channel for notices. The CallbackContract makes this a duplex contract, so it needs a
    /// binding that supports duplex sessions, and the client must supply an object implementing
    /// IServiceAvisoDuplexCallBack when it opens the channel. The server keeps that callback
    /// channel to push notices later, so the client has to keep its channel open to go on receiving
    /// them.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IServiceAvisoDuplexCallBack))]
    public interface IServiceAvisoDuplex
    {
        /// <summary>
        /// One-way, so the call returns as soon as the message is sent. No result or fault comes
        /// back to the caller, which is why no FaultContract is declared; WCF does not allow faults
        /// on one-way operations. The user is identified here by an int, while GetNovedades takes
        /// the user as a string, so callers cannot pass the same value to both without converting
        /// it.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SubscripcionListaNovedades(int pIdUsuario);
    }
    /// <summary>
    /// Implemented on the client side. It carries no ServiceContract attribute of its own; WCF
    /// takes it as a contract only because IServiceAvisoDuplex names it as its CallbackContract, so
    /// it cannot be exposed as an endpoint by itself.
    /// </summary>
    public interface IServiceAvisoDuplexCallBack
    {
        /// <summary>
        /// One-way, so the server does not wait for the client to process the list before it
        /// continues. Renaming this method or changing its parameter type changes the callback
        /// message, so the client callback implementation and any generated proxies must be updated
        /// together with it.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void RecibeNotificaciones(List<EntAvisoModel> pListaNotificaciones);
    }
    /// <summary>
    ///Metodos de Negocio de la entidad EntAvisoTipo
    /// </summary>
    [ServiceContract]
    public interface IServiceAvisoTipo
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
        long Add(EntAvisoTipoRequest pValues);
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
        long Update(EntAvisoTipoRequest pValues, EntAvisoTipoRequest pFilter);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de busqueda</param>
        /// <returns>Lista de EntAvisoTipoModel</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAvisoTipoModel> Get(EntAvisoTipoRequest pValues);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de busqueda</param>
        /// <returns>Retorna un regitro de EntAvisoTipo</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntAvisoTipoRequest GetItem(EntAvisoTipoRequest pValues);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDAD en la base de datos
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Borrado</param>
        /// <returns>Numero de registros afectados</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntAvisoTipoRequest pValues);
        /// <summary>
        ///Metodo que devuelve los tipos y su seguridad
        /// </summary>
        /// <param name="pValues">EntAvisoTipoModel</param>
        /// <param name="pLoadRoles">Flag para cargar la seguridad o no</param>
        /// <returns>Lista de EntAvisoTipoModel</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAvisoTipoModel> GetWithSubItems(EntAvisoTipoRequest pValues, bool pLoadRoles);
        /// <summary>
        ///Metodo que ejecuta la insercion de ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Datos a Insertar</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAvisoTipoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Add
        /// </summary>
        /// <returns>Id de Generado en la insercion</returns>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la actualizacion de de un Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Valores que se van a actualizar</param>
        /// <param name="pFilter">Objeto que representa los filtros de actualizacion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAvisoTipoRequest pValues, EntAvisoTipoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Update
        /// </summary>
        /// <returns>Indice de Registros Afectados</returns>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de datos Objeto de tipo ENTIDAD en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Busqueda</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAvisoTipoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Get
        /// </summary>
        /// <returns>Lista de EntAvisoTipoModel</returns>
        List<EntAvisoTipoModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta la seleccion de un Registro de forma asincrona
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAvisoTipoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetItem
        /// </summary>
        EntAvisoTipoRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que ejecuta el borrado de un Objeto de tipo ENTIDADTIPO en la base de datos de forma asincrona
        /// </summary>
        /// <param name="pValues">Objeto que representa los filtros de Borrado</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAvisoTipoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo Delete
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        ///Metodo que devuelve los tipos y su seguridad asincrona
        /// </summary>
        /// <param name="pValues">EntAvisoTipoModel</param>
        /// <param name="pLoadRoles">Flag para cargar la seguridad o no</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntAvisoTipoRequest pValues, bool pLoadRoles, AsyncCallback callback, object state);
        /// <summary>
        ///Callback para darle la respuesta al lanzador del metodo GetWithSubItems
        /// </summary>
        /// <returns>Lista de EntAvisoTipoModel</returns>
        List<EntAvisoTipoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
