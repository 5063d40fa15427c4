#region Referencias

//.NET
using System;
using System.Collections.Generic;
using System.ServiceModel;

//Shared
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Generic.Validation;
using Generic.ExceptionFault;

#endregion

namespace Shared.ServiceContracts.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// Contrato que expone los métodos de servicio WCF
    /// </summary>
    [ServiceContract]
    public interface IServiceBelrelixProvision
    {
        /// <summary>
        /// Actualiza una provisión existente.
        /// </summary>
        /// <param name="oBelrelixProvision">Datos a actualizar.</param>
        /// <param name="oBelrelixProvisionFilter">Filtro para actualizar los datos.</param>
        /// <returns>Identificador de la provisión que se ha actualizado</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntProvisionRequest oBelrelixProvision, EntProvisionRequest oBelrelixProvisionFilter);

        /// <summary>
        /// Obtiene una lista de provisiones.
        /// </summary>
        /// <param name="oBelrelixProvision">Datos por los que se van a filtrar las provisiones.</param>
        /// <returns>Listado de provisiones.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProvisionModel> Get(EntProvisionRequest oBelrelixProvision);

        /// <summary>
        /// Obtiene una lista de provisiones con sus subitems.
        /// </summary>
        /// <param name="oBelrelixProvision">Datos por los que se van a filtrar las provisiones.</param>
        /// <param name="pLoadTotalProvision">Indica si se carga el total de la provisión.</param>
        /// <returns>Listado de provisiones.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProvisionModel> GetWithSubItems(EntProvisionRequest oBelrelixProvision, bool pLoadTotalProvision);

        /// <summary>
        /// Obtiene un elemento.
        /// </summary>
        /// <param name="oBelrelixProvision">Filtro para la obtencion de los datos.</param>
        /// <returns>Provisión</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntProvisionRequest GetItem(EntProvisionRequest oBelrelixProvision);

        /// <summary>
        /// Borra una provisión.
        /// </summary>
        /// <param name="oBelrelixProvisionFilter">Datos a borrar.</param>
        /// <returns>Identificador de la provisión borrada.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntProvisionRequest oBelrelixProvisionFilter);

        /// <summary>
        /// Comineza la consulta asíncrona de una obtencion de provisiones.
        /// </summary>
        /// <param name="oBelrelixProvision">Datos por los que se van a filtrar las provisiones.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Delegado para la consulta asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProvisionRequest oBelrelixProvision, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un listado de provisiones.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Listado de provisiones.</returns>
        List<EntProvisionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comineza la consulta asíncrona de una obtencion de provisiones con sus subitems.
        /// </summary>
        /// <param name="oBelrelixProvision">Datos por los que se van a filtrar las provisiones.</param>
        /// <param name="pLoadTotalProvision">Indica si se carga el total de la provisión.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Delegado para la consulta asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProvisionRequest oBelrelixProvision, bool pLoadTotalProvision, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un listado de provisiones con sus subitems.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Listado de provisiones.</returns>
        List<EntProvisionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para obtener una provisión.
        /// </summary>
        /// <param name="oBelrelixProvision">Filtro para la obtencion de los datos.</param>
        /// <param name="callback">Delegado de Callback.</param>
        /// <param name="state">Estado del delegado Callback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProvisionRequest oBelrelixProvision, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener una provisión.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Provisión.</returns>
        EntProvisionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Borra una provisión.
        /// </summary>
        /// <param name="oProvisionFilter">Datos a borrar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProvisionRequest oProvisionFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve el Id que ha sido borrado.
        /// </summary>
        /// <param name="asyncResult">Datos de la operación asíncrona.</param>
        /// <returns>Identificador de la provisión borrada.</returns>
        long EndDelete(IAsyncResult asyncResult);
    }
}
