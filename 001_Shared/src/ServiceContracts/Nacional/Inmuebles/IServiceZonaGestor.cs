#region Referencias

//.NET
using System;
using System.Collections.Generic;
using System.ServiceModel;

//Shared
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles;
using EntGestionRequest = Shared.BusinessLogic.Inmuebles.EntGestionRequest;
using Shared.ServiceContracts.Inmuebles;
using Generic.Validation;
using Generic.ExceptionFault;

#endregion

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Contrato que expone los métodos de servicio WCF
    /// </summary>
    [ServiceContract]
    public interface IServiceZonaGestor
    {
        /// <summary>
        /// Añade una nueva zona de gestor
        /// </summary>
        /// <param name="oServicio">Zona a añadir</param>
        /// <returns>Identificador de la nueva zona.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntZonaGestorRequest oServicio);

        /// <summary>
        /// Actualiza una zona existente.
        /// </summary>
        /// <param name="oServicioValue">Datos a actualizar.</param>
        /// <param name="oServicioFilter">Filtro para actualizar los datos.</param>
        /// <returns>Identificador de la zona que se ha actualizado</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntZonaGestorRequest oServicioValue, EntZonaGestorRequest oServicioFilter);

        /// <summary>
        /// Obtiene una lista de zonas de gestor.
        /// </summary>
        /// <param name="oServicio">Datos por los que se van a filtrar las zonas de gestor.</param>
        /// <returns>Listado de zonas de gestor.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaGestorModel> Get(EntZonaGestorRequest oServicio);

        /// <summary>
        /// Obtiene un elemento.
        /// </summary>
        /// <param name="oServicio">Filtro para la obtencion de los datos.</param>
        /// <returns>Zona de gestor</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntZonaGestorRequest GetItem(EntZonaGestorRequest oServicio);

        /// <summary>
        /// Borra una zona de gestor.
        /// </summary>
        /// <param name="oTipoServicio">Datos a borrar.</param>
        /// <returns>Identificador de la zona borrada.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntZonaGestorRequest oTipoServicio);

        /// <summary>
        /// Obtiene el gestor por defecto
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGestionRequest GetGestorDefecto(EntGestionRequest oGestion);

        /// <summary>
        /// Comienzo asíncrono para añadir una zona.
        /// </summary>
        /// <param name="oServicio">Zona a añadir.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaGestorRequest oServicio, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para añadir una nueva zona.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador de la zona añadida.</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para actualizar una zona.
        /// </summary>
        /// <param name="oServicioValue">Datos de la zona a actualizar.</param>
        /// <param name="oServicioFilter">Filtro para actualizar los datos de la zona.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaGestorRequest oServicioValue, EntZonaGestorRequest oServicioFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para actualizar una zona existente.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Devuelve el identificador de la zona actualizada.</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Comineza la consulta asíncrona de una obtencion de zonas de gestor.
        /// </summary>
        /// <param name="oServicio">Datos por los que se van a filtrar las zonas de gestor.</param>
        /// <param name="callback">Método que se invoca cuando se termina la consulta.</param>
        /// <param name="state">Datos adicionales necesarios para el callback.</param>
        /// <returns>Delegado para la consulta asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaGestorRequest oServicio, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener un listado de zonas de gestor.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Listado de zonas de gestor.</returns>
        List<EntZonaGestorModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para obtener una zona de gestor.
        /// </summary>
        /// <param name="oServicio">Filtro para la obtencion de los datos.</param>
        /// <param name="callback">Delegado de Callback.</param>
        /// <param name="state">Estado del delegado Callback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaGestorRequest oServicio, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la consulta asíncrona para obtener una zona de gestor.
        /// </summary>
        /// <param name="asyncResult">Datos de la consulta asíncrona.</param>
        /// <returns>Zona de gestor.</returns>
        EntZonaGestorRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Borra una zona de gestor.
        /// </summary>
        /// <param name="oServicio">Datos a borrar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaGestorRequest oServicio, AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve el Id que ha sido borrado.
        /// </summary>
        /// <param name="asyncResult">Datos de la operación asíncrona.</param>
        /// <returns>Identificador de la zona borrada.</returns>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene el gestor por defecto
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetGestorDefecto(EntGestionRequest oGestion, AsyncCallback callback, object state);

        /// <summary>
        /// Finishes the asynchronous default-manager lookup started by BeginGetGestorDefecto and
        /// returns the same EntGestionRequest type as the synchronous GetGestorDefecto. WCF pairs
        /// this method with its Begin counterpart by name under the AsyncPattern rules. It
        /// therefore carries no OperationContract attribute, and its name and return type must stay
        /// in step with BeginGetGestorDefecto and GetGestorDefecto. The asyncResult passed in must
        /// be the IAsyncResult returned by that Begin call. Any fault raised while the operation
        /// runs reaches the caller when this method is called, not when Begin is called.
        /// </summary>
        EntGestionRequest EndGetGestorDefecto(IAsyncResult asyncResult);

    }
}
