using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Interface que define el contrato del servicio.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficinaSuministro
    {
        #region Methods

        #region Sync

        /// <summary>
        /// Método para agregar registro a la base de datos.
        /// </summary>
        /// <param name="pValues">Objeto que contiene la informacion a guardar.</param>
        /// <returns>Número de registro guarado.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pValues);

        /// <summary>
        /// Método para actualizar en base de datos.
        /// </summary>
        /// <param name="pValues">Objeto a actualizar.</param>
        /// <param name="pFilter">Filtro para identificar registro a actualizar.</param>
        /// <returns>Número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pValues, Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter);

        /// <summary>
        /// Método para obtener registros de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registros a obtener.</param>
        /// <returns>Colección de registros obtenidos.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroModel> Get(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter);

        /// <summary>
        /// Método para obtener un solo registro de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a obtener.</param>
        /// <returns>Registro obtenido.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest GetItem(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter);

        /// <summary>
        /// Método para eliminar un registro de la base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a eliminar.</param>
        /// <returns>Número de registros eliminados.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter);

        #endregion

        #region Async

        /// <summary>
        /// Método asíncrono para agregar registro a la base de datos.
        /// </summary>
        /// <param name="pValues">Objeto que contiene la informacion a guardar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pValues, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para agregar registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para actualizar en base de datos.
        /// </summary>
        /// <param name="pValues">Objeto a actualizar.</param>
        /// <param name="pFilter">Filtro para identificar registro a actualizar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pValues, Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para actualizar registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para obtener registros de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registros a obtener.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para obtener registros.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        List<Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para obtener un registro de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a obtener.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para obtener un registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para eliminar un registro de la base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a eliminar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Inmuebles.EntOficinaSuministroRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para eliminar un registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }



    /// <summary>
    /// Interface que define el contrato del servicio.
    /// </summary>
    [ServiceContract]
    public interface IServiceOrigenLlaves
    {
        #region Methods

        #region Sync

        /// <summary>
        /// Método para agregar registro a la base de datos.
        /// </summary>
        /// <param name="pValues">Objeto que contiene la informacion a guardar.</param>
        /// <returns>Número de registro guarado.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pValues);

        /// <summary>
        /// Método para actualizar en base de datos.
        /// </summary>
        /// <param name="pValues">Objeto a actualizar.</param>
        /// <param name="pFilter">Filtro para identificar registro a actualizar.</param>
        /// <returns>Número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pValues, Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter);

        /// <summary>
        /// Método para obtener registros de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registros a obtener.</param>
        /// <returns>Colección de registros obtenidos.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesModel> Get(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter);

        /// <summary>
        /// Método para obtener un solo registro de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a obtener.</param>
        /// <returns>Registro obtenido.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest GetItem(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter);

        /// <summary>
        /// Método para eliminar un registro de la base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a eliminar.</param>
        /// <returns>Número de registros eliminados.</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter);

        #endregion

        #region Async

        /// <summary>
        /// Método asíncrono para agregar registro a la base de datos.
        /// </summary>
        /// <param name="pValues">Objeto que contiene la informacion a guardar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pValues, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para agregar registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para actualizar en base de datos.
        /// </summary>
        /// <param name="pValues">Objeto a actualizar.</param>
        /// <param name="pFilter">Filtro para identificar registro a actualizar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pValues, Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para actualizar registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para obtener registros de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registros a obtener.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para obtener registros.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        List<Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para obtener un registro de base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a obtener.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        /// <returns>Acción a ejecutar al finalizar método asíncrono.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para obtener un registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        /// <returns>Resultado del método asíncrono.</returns>
        Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Método asíncrono para eliminar un registro de la base de datos.
        /// </summary>
        /// <param name="pFilter">Filtro para identificar registro a eliminar.</param>
        /// <param name="callback">Función asíncrona.</param>
        /// <param name="state">Argumento necesario por el método asíncrono.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Inmuebles.EntOrigenLlavesRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Método para finalizar la ejecución del método asíncrono para eliminar un registro.
        /// </summary>
        /// <param name="asyncResult">Interface a usar para obtener registro devuelto.</param>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
