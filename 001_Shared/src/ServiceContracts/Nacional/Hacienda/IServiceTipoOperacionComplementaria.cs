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
    public interface IServiceTipoOperacionComplementaria
    {
        /// <summary>
        /// Adicionar Información
        /// </summary>
        /// <param name="oTipoOperacionComplementaria">Información del registro a Introducir</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria);

        /// <summary>
        /// Modificar Información
        /// </summary>
        /// <param name="oTipoOperacionComplementariaValue">Información actualizada del registro a modificar</param>
        /// <param name="oTipoOperacionComplementariaFilter">Filtros adicionales para identificar el registro</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntTipoOperacionComplementariaRequest oTipoOperacionComplementariaValue, EntTipoOperacionComplementariaRequest oTipoOperacionComplementariaFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="oTipoOperacionComplementaria">Información del registro a Consultar</param>
        /// <returns>Retorna un List con registros de tipo EntTipoOperacionComplementariaModel</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoOperacionComplementariaModel> Get(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria);

        /// <summary>
        /// Obtiene un item de tipo EntTipoOperacionComplementariaRequest.
        /// </summary>
        /// <param name="oTipoOperacionComplementaria">Filtro necesario para filtrar el Item.</param>
        /// <returns>Retorna una instancia del objeto EntTipoOperacionComplementariaRequest</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoOperacionComplementariaRequest GetItem(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <param name="oTipoOperacionComplementaria">Información del registro a Eliminar</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria);

        /// <summary>
        /// Inicia de forma asíncrona la adición de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la adición asíncrona de Información
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la modificación de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoOperacionComplementariaRequest oTipoOperacionComplementariaValue, EntTipoOperacionComplementariaRequest oTipoOperacionComplementariaFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la modificación asíncrona de Información
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información
        /// </summary>
        List<EntTipoOperacionComplementariaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de un item
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de un item
        /// </summary>
        EntTipoOperacionComplementariaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la eliminación de un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoOperacionComplementariaRequest oTipoOperacionComplementaria, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la eliminación asíncrona de un registro
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
