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
    public interface IServiceBelrelixCodigoRechazo
    {
        /// <summary>
        /// Añade un nuevo código de rechazo
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Código a añadir</param>
        /// <returns>Identificador del nuevo código.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo);

        /// <summary>
        /// Actualiza un código existente.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazoValue">Datos a actualizar.</param>
        /// <param name="oBelrelixCodigoRechazoFilter">Filtro para actualizar los datos.</param>
        /// <returns>Identificador del código que se ha actualizado</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazoValue, EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazoFilter);

        /// <summary>
        /// Obtiene una lista de códigos de rechazo.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Datos por los que se van a filtrar los códigos de rechazo.</param>
        /// <returns>Listado de códigos de rechazo.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBelrelixCodigoRechazoModel> Get(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo);

        /// <summary>
        /// Obtiene un elemento.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Filtro para la obtencion de los datos.</param>
        /// <returns>Código de rechazo</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntBelrelixCodigoRechazoRequest GetItem(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo);

        /// <summary>
        /// Borra un código de rechazo.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Datos a borrar.</param>
        /// <returns>Identificador del código borrado.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo);

        /// <summary>
        /// Comienzo asíncrono para añadir un código.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Código a añadir.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para añadir un nuevo código.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador del código añadido.</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para actualizar un código.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazoValue">Datos del código a actualizar.</param>
        /// <param name="oBelrelixCodigoRechazoFilter">Filtro para actualizar los datos del código.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazoValue, EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazoFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para actualizar un código existente.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador del código actualizado.</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Comineza la consulta asíncrona de una obtencion de códigos de rechazo.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Datos por los que se van a filtrar los códigos de rechazo.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Delegado para la consulta asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un listado de códigos de rechazo.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Listado de códigos de rechazo.</returns>
        List<EntBelrelixCodigoRechazoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para obtener un código de rechazo.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">Filtro para la obtencion de los datos.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un código de rechazo.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Código de rechazo.</returns>
        EntBelrelixCodigoRechazoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Borra un código de rechazo.
        /// </summary>
        /// <param name="oBelrelixCodigoRechazo">identificador del codigo a borrar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBelrelixCodigoRechazoRequest oBelrelixCodigoRechazo, AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve el Id que ha sido borrado.
        /// </summary>
        /// <param name="asyncResult">Datos de la operación asíncrona.</param>
        /// <returns>Identificador del código borrado.</returns>
        long EndDelete(IAsyncResult asyncResult);
    }
}
