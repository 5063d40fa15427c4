using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Generic.Validation;
using Shared.Tipos;
namespace Shared.ServiceContracts.Seguridad
{
    /// <summary>
    /// Interfaz del Servicio GrupoEntidad
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoEntidad
    {
        #region Metodos_eventos

        #region Síncronos

        /// <summary>
        /// Servicio Alta(Add) del Objeto GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto a añadir</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Actualiza(Update) del Objeto GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidadValue">Objeto a actualizar</param>
        /// <param name="oGrupoEntidadFilter">Filtro que identifica el objeto</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntGrupoEntidadRequest oGrupoEntidadValue, EntGrupoEntidadRequest oGrupoEntidadFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Lista(List) los Objetos GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream Get(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Lista Item(List) el primer Objeto GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoEntidadRequest GetItem(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Elimina(Delete) el Objeto GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio para el Alta por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objetos a añadir</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void AddList(Stream oGrupoEntidad);
        /// <summary>
        /// Servicio para la Modificación por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objetos a actualizar</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateList(Stream oGrupoEntidad);

        #endregion Métodos_síncronos

        #region Métodos_Asíncronos

        /// <summary>
        /// Inicio del servicio Asíncrono: Añadir datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto a añadir</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Añadir datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>El Código del Objeto añadido</returns>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Actualizar datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidadValue">Objeto a actualizar</param>
        /// <param name="oGrupoEntidadFilter">Filtro que identifica el objeto</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoEntidadRequest oGrupoEntidadValue, EntGrupoEntidadRequest oGrupoEntidadFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Actualizar datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Entero que indica el numero de filas actualizadas</returns>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Lista los Objetos GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Lista los Objetos GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Lista de Objetos GrupoEntidad como resultado de los proceso Asíncronos</returns>
        Stream EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Lista el primer Objeto GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Lista el primer Objeto GrupoEntidad que ciñendose al filtro pasado
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>El primer Objeto como resultado de los proceso Asíncronos</returns>
        EntGrupoEntidadRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Eliminar datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objeto a eliminar</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoEntidadRequest oGrupoEntidad, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Eliminar datos del Objeto GrupoEntidad
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Entero que indica el numero de filas eliminadas</returns>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio para el Alta Asíncrona por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objetos a añadir</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddList(Stream oGrupoEntidad, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio para el Alta Asíncrona por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        void EndAddList(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio para la Modificación Asíncrona por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="oGrupoEntidad">Objetos a actualizar</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateList(Stream oGrupoEntidad, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio para la Modificación Asíncrona por Lotes de Objetos GrupoEntidad
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        void EndUpdateList(IAsyncResult asyncResult);
        #endregion Métodos_Asíncronos

        #endregion Métodos_eventos
    }
}
