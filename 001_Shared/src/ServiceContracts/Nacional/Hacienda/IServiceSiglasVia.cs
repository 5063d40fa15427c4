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
    public interface IServiceSiglasVia
    {
        /// <summary>
        /// Adicionar Información
        /// </summary>
        /// <param name="oSiglasVia">Información del registro a Introducir</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntSiglasViaRequest oSiglasVia);

        /// <summary>
        /// Modificar Información
        /// </summary>
        /// <param name="oSiglasViaValue">Información actualizada del registro a modificar</param>
        /// <param name="oSiglasViaFilter">Filtros adicionales para identificar el registro</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntSiglasViaRequest oSiglasViaValue, EntSiglasViaRequest oSiglasViaFilter);

        /// <summary>
        /// Obtener Información
        /// </summary>
        /// <param name="oSiglasVia">Información del registro a Consultar</param>
        /// <returns>Retorna un List con registros de tipo EntSiglasViaModel</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSiglasViaModel> Get(EntSiglasViaRequest oSiglasVia);

        /// <summary>
        /// Obtiene un item de tipo EntSiglasViaRequest.
        /// </summary>
        /// <param name="oSiglasVia">Filtro necesario para filtrar el Item.</param>
        /// <returns>Retorna una instancia del objeto EntSiglasViaRequest</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSiglasViaRequest GetItem(EntSiglasViaRequest oSiglasVia);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <param name="oSiglasVia">Información del registro a Eliminar</param>
        /// <returns>Retorna el número de registros afectados.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntSiglasViaRequest oSiglasVia);

        /// <summary>
        /// Inicia de forma asíncrona la adición de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSiglasViaRequest oSiglasVia, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la adición asíncrona de Información
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la modificación de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSiglasViaRequest oSiglasViaValue, EntSiglasViaRequest oSiglasViaFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la modificación asíncrona de Información
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de Información
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSiglasViaRequest oSiglasVia, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de Información
        /// </summary>
        List<EntSiglasViaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la obtención de un item
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSiglasViaRequest oSiglasVia, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la obtención asíncrona de un item
        /// </summary>
        EntSiglasViaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia de forma asíncrona la eliminación de un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSiglasViaRequest oSiglasVia, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la eliminación asíncrona de un registro
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
