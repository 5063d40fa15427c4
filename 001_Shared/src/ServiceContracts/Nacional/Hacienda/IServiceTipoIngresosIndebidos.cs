namespace Shared.ServiceContracts.Nacional.Hacienda
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.ExceptionFault;
    using Generic.Validation;
    using BusinessLogic.Nacional.Hacienda;

    #endregion

    /// <summary>
    /// Identifica el nombre del Servicio Como estará disponible, para poder ser utilizado.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoIngresosIndebidos
    {
        /// <summary>
        /// Adicionar Información
        /// </summary>
        /// <param name="oTipoIngresosIndebidos">Información del registro a Introducir</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos);

        /// <summary>
        /// Modificar Información
        /// </summary>
        /// <param name="oTipoIngresosIndebidosValue">Información actualizada del registro a modificar</param>
        /// <param name="oTipoIngresosIndebidosFilter">Filtros adicionales para identificar el registro</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidosValue, EntTipoIngresosIndebidosRequest oTipoIngresosIndebidosFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="oTipoIngresosIndebidos">Información del registro a Consultar</param>
        /// <returns>Retorna un List con registros de tipo EntTipoIngresosIndebidosModel</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoIngresosIndebidosModel> Get(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos);

        /// <summary>
        /// Obtiene un item de tipo EntTipoIngresosIndebidosRequest.
        /// </summary>
        /// <param name="oTipoIngresosIndebidos">Filtro necesario para filtrar el Item.</param>
        /// <returns>Retorna una instancia del objeto EntTipoIngresosIndebidosRequest</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoIngresosIndebidosRequest GetItem(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <param name="oTipoIngresosIndebidos">Información del registro a Eliminar</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos);

        /// <summary>
        /// Inicia de forma asíncrona la adición de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la adición asíncrona de Información
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la modificación de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidosValue, EntTipoIngresosIndebidosRequest oTipoIngresosIndebidosFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la modificación asíncrona de Información
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información
        /// </summary>
        List<EntTipoIngresosIndebidosModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de un item
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de un item
        /// </summary>
        EntTipoIngresosIndebidosRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la eliminación de un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoIngresosIndebidosRequest oTipoIngresosIndebidos, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la eliminación asíncrona de un registro
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
