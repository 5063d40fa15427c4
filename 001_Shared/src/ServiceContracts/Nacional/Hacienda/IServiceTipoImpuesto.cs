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
    public interface IServiceTipoImpuesto
    {
        /// <summary>
        /// Adicionar Información
        /// </summary>
        /// <param name="pValues">Información del registro a Introducir</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoImpuestoRequest pValues);

        /// <summary>
        /// Modificar Información
        /// </summary>
        /// <param name="pValues">Información actualizada del registro a modificar</param>
        /// <param name="pFilter">Filtros adicionales para identificar el registro</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoImpuestoRequest pValues, EntTipoImpuestoRequest pFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="pFilter">Información del registro a Consultar</param>
        /// <returns>Retorna un List con registros de tipo EntTipoImpuesto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoImpuestoModel> Get(EntTipoImpuestoRequest pFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="pFilter">Información del registro a Consultar</param>
        /// <param name="pLoadSubTipoImpuesto">le indica a el objeto que debe de agregar los subitems del registro principal</param>
        /// <returns>Retorna un List con registros de tipo EntTipoImpuesto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoImpuestoModel> GetWithSubItems(EntTipoImpuestoRequest pFilter, bool pLoadSubTipoImpuesto);

        /// <summary>
        /// Obtiene un item de tipo EntTipoImpuesto.
        /// </summary>
        /// <param name="pFilter">Filtro necesario para filtrar el Item.</param>
        /// <returns>Retorna una instancia del objeto EntTipoImpuesto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoImpuestoRequest GetItem(EntTipoImpuestoRequest pFilter);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <param name="pFilter">Información del registro a Eliminar</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTipoImpuestoRequest pFilter);

        /// <summary>
        /// Inicia de forma asíncrona la adición de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoImpuestoRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la adición asíncrona de Información
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la modificación de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoImpuestoRequest pValues, EntTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la modificación asíncrona de Información
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información
        /// </summary>
        List<EntTipoImpuestoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información con sus subitems
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoImpuestoRequest pFilter, bool pLoadSubTipoImpuesto, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información con sus subitems
        /// </summary>
        List<EntTipoImpuestoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de un item
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de un item
        /// </summary>
        EntTipoImpuestoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la eliminación de un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la eliminación asíncrona de un registro
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
