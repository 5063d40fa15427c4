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
    public interface IServiceSubTipoImpuesto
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
        long Add(EntSubTipoImpuestoRequest pValues);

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
        long Update(EntSubTipoImpuestoRequest pValues, EntSubTipoImpuestoRequest pFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="pFilter">Información del registro a Consultar</param>
        /// <returns>Retorna un List con registros de tipo EntSubTipoImpuesto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSubTipoImpuestoModel> Get(EntSubTipoImpuestoRequest pFilter);

        /// <summary>
        /// Obtiene un item de tipo EntSubTipoImpuesto.
        /// </summary>
        /// <param name="pFilter">Filtro necesario para filtrar el Item.</param>
        /// <returns>Retorna una instancia del objeto EntSubTipoImpuesto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSubTipoImpuestoRequest GetItem(EntSubTipoImpuestoRequest pFilter);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <param name="pFilter">Información del registro a Eliminar</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntSubTipoImpuestoRequest pFilter);

        /// <summary>
        /// Inicia de forma asíncrona la adición de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubTipoImpuestoRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la adición asíncrona de Información
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la modificación de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubTipoImpuestoRequest pValues, EntSubTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la modificación asíncrona de Información
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información
        /// </summary>
        List<EntSubTipoImpuestoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de un item
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de un item
        /// </summary>
        EntSubTipoImpuestoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la eliminación de un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubTipoImpuestoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la eliminación asíncrona de un registro
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
