#region Referencias

//.NET
using System;
using System.Collections.Generic;
using System.ServiceModel;

//Shared
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.ServiceContracts.Inmuebles;
using Generic.Validation;
using Generic.ExceptionFault;

#endregion

namespace Shared.ServiceContracts.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// Contrato que expone los métodos de servicio WCF
    /// </summary>
    [ServiceContract]
    public interface IServiceBelrelixTipoGasto
    {
        /// <summary>
        /// Añade un nuevo tipo de gasto
        /// </summary>
        /// <param name="oTipoServicio">Tipo de gasto a añadir</param>
        /// <returns>Identificador del nuevo tipo de gasto.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntBelrelixTipoGastoRequest oTipoServicio);

        /// <summary>
        /// Actualiza un tipo de gasto existente.
        /// </summary>
        /// <param name="oBelrelixTipoGastoValue">Datos a actualizar.</param>
        /// <param name="oBelrelixTipoGastoFilter">Filtro para actualizar los datos.</param>
        /// <returns>Identificador del tipo de gasto que se ha actualizado</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntBelrelixTipoGastoRequest oBelrelixTipoGastoValue, EntBelrelixTipoGastoRequest oBelrelixTipoGastoFilter);

        /// <summary>
        /// Obtiene una lista de tipos de gasto.
        /// </summary>
        /// <param name="oBelrelixTipoGasto">Datos por los que se van a filtrar los tipos de gasto.</param>
        /// <returns>Listado de tipos de gasto.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBelrelixTipoGastoModel> Get(EntBelrelixTipoGastoRequest oBelrelixTipoGasto);

        /// <summary>
        /// Obtiene un elemento.
        /// </summary>
        /// <param name="oBelrelixTipoGasto">Filtro para la obtencion de los datos.</param>
        /// <returns>Tipo de gasto</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntBelrelixTipoGastoRequest GetItem(EntBelrelixTipoGastoRequest oBelrelixTipoGasto);

        /// <summary>
        /// Borra un tipo de gasto.
        /// </summary>
        /// <param name="oTipoServicio">Datos a borrar.</param>
        /// <returns>Identificador del tipo de gasto borrado.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntBelrelixTipoGastoRequest oTipoServicio);

        /// <summary>
        /// Comienzo asíncrono para añadir un tipo de gasto.
        /// </summary>
        /// <param name="oTipoServicio">Tipo de gasto a añadir.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBelrelixTipoGastoRequest oTipoServicio, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para añadir un nuevo tipo de gasto.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador del tipo de gasto añadido.</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para actualizar un tipo de gasto.
        /// </summary>
        /// <param name="oBelrelixTipoGastoValue">Datos del tipo de gasto a actualizar.</param>
        /// <param name="oBelrelixTipoGastoFilter">Filtro para actualizar los datos del tipo de gasto.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBelrelixTipoGastoRequest oBelrelixTipoGastoValue, EntBelrelixTipoGastoRequest oBelrelixTipoGastoFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para actualizar un tipo de gasto existente.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador del tipo de gasto actualizado.</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Comineza la consulta asíncrona de una obtencion de tipos de gasto.
        /// </summary>
        /// <param name="oBelrelixTipoGasto">Datos por los que se van a filtrar los tipos de gasto.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Delegado para la consulta asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBelrelixTipoGastoRequest oBelrelixTipoGasto, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un listado de tipos de gasto.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Listado de tipos de gasto.</returns>
        List<EntBelrelixTipoGastoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para obtener un tipo de gasto.
        /// </summary>
        /// <param name="oBelrelixTipoGasto">Filtro para la obtencion de los datos.</param>
        /// <param name="callback">Delegado de Callback.</param>
        /// <param name="state">Estado del delegado Callback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBelrelixTipoGastoRequest oBelrelixTipoGasto, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un tipo de gasto.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Tipo de gasto.</returns>
        EntBelrelixTipoGastoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Borra un tipo de gasto.
        /// </summary>
        /// <param name="oBelrelixTipoGasto">Datos a borrar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBelrelixTipoGastoRequest oBelrelixTipoGasto, AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve el Id que ha sido borrado.
        /// </summary>
        /// <param name="asyncResult">Datos de la operación asíncrona.</param>
        /// <returns>Identificador del tipo de gasto borrado.</returns>
        long EndDelete(IAsyncResult asyncResult);
    }
}
