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
    /// Interfaz del Servicio GrupoAccion
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoAccion
    {
        #region Metodos_eventos

        #region Síncronos

        /// <summary>
        /// Servicio Alta(Add) del Objeto GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccion">Objeto a añadir</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Actualiza(Update) del Objeto GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccionValue">Objeto a actualizar</param>
        /// <param name="oGrupoAccionFilter">Filtro que identifica el objeto</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntGrupoAccionRequest oGrupoAccionValue, EntGrupoAccionRequest oGrupoAccionFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Lista(List) los Objetos GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoAccion">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream Get(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Lista Item(List) el primer Objeto GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoAccion">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoAccionRequest GetItem(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio Elimina(Delete) el Objeto GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoAccion">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="pUserToken">Credenciales de Sesión</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken pUserToken);
        /// <summary>
        /// Servicio para el Alta por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="oListGrupoAccion">Objetos a añadir</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void AddList(Stream oListGrupoAccion);
        /// <summary>
        /// Servicio para la Modificación por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccion">Objetos a actualizar</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateList(Stream oGrupoAccion);

        #endregion Métodos_síncronos

        #region Métodos_Asíncronos

        /// <summary>
        /// Inicio del servicio Asíncrono: Añadir datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccion">Objeto a añadir</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Añadir datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>El Código del Objeto añadido</returns>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Actualizar datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccionValue">Objeto a actualizar</param>
        /// <param name="oGrupoAccionFilter">Filtro que identifica el objeto</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoAccionRequest oGrupoAccionValue, EntGrupoAccionRequest oGrupoAccionFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Actualizar datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Entero que indica el numero de filas actualizadas</returns>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Lista los Objetos GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoAccion">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Lista los Objetos GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Lista de Objetos GrupoAccion como resultado de los proceso Asíncronos</returns>
        Stream EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Lista el primer Objeto GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="oGrupoAccion">Objeto con la información con el que se realizará el filtro</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Lista el primer Objeto GrupoAccion que ciñendose al filtro pasado
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>El primer Objeto como resultado de los proceso Asíncronos</returns>
        EntGrupoAccionRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono: Eliminar datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccion">Objeto a eliminar</param>
        /// <param name="oTipoAplicacion">Tipo de la aplicación que realiza la acción (Escritorio/Dispositivo Movil)</param>
        /// <param name="oUserToken">Credenciales de Sesión</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        /// <returns>Resultado asíncrono del proceso</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoAccionRequest oGrupoAccion, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono: Eliminar datos del Objeto GrupoAccion
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Entero que indica el numero de filas eliminadas</returns>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio para el Alta Asíncrona por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="oListGrupoAccion">Objetos a añadir</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddList(Stream oListGrupoAccion, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio para el Alta Asíncrona por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        void EndAddList(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio para la Modificación Asíncrona por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="oGrupoAccion">Objetos a actualizar</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateList(Stream oGrupoAccion, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio para la Modificación Asíncrona por Lotes de Objetos GrupoAccion
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        void EndUpdateList(IAsyncResult asyncResult);
        #endregion Métodos_Asíncronos

        #endregion Métodos_eventos
    }
}
