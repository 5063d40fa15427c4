/*
 * Declares the WCF contract to add, read, update and delete transmitente records. Every operation,
 * whether synchronous or asynchronous, takes a TipoDelegacion next to the entity. Add, Update and
 * Delete also declare ValidationFaultException, while Get and GetItem list only the generic,
 * permission and timeout faults. Update takes one entity with the values to write and a second one
 * as the filter. Each synchronous operation has a Begin/End twin with the same leading parameters.
 */
#region Using
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System.ServiceModel;
#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// TipoDelegacion always comes right after the entities, so in the async forms it sits just
    /// before callback and state. Keeping that order when adding operations keeps each Begin
    /// signature matching its synchronous twin.
    /// </summary>
    [ServiceContract]
    public interface IServiceTransmitente
    {
        #region Contrato Síncrono
        //Información: Añade un nuevo campo en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Add(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion);
        //Información: Modifica uno o varios campos validados en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Update(EntTransmitenteRequest oTransmitenteValue, EntTransmitenteRequest oTransmitenteFilter, TipoDelegacion pDelegacion);
        //Información: Obtiene la lista de valores que utilizan la/s condición/es introducida/s.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Collections.Generic.List<EntTransmitenteModel> Get(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion);
        //Información: Obtiene el primero elemento cuya información introducida cumpla la/s condición/es seleccionada/s
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntTransmitenteRequest GetItem(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion);
        //Información: Eliminar campo/s de la BBDD en base a los parámetros recibidos.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion);
        #endregion

        #region Contrato Asíncrono
        /// <summary>
        /// The Begin form passes the entity and TipoDelegacion, then callback and state. Faults
        /// raised by Add reach the client from EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same long as the synchronous Add.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Value entity first, filter entity second, then TipoDelegacion. Swapping the two entities
        /// compiles but reverses their roles.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTransmitenteRequest oTransmitenteValue, EntTransmitenteRequest oTransmitenteFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Both the filter and the TipoDelegacion are fixed when the call begins.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// The list of models is only available once EndGet is called.
        /// </summary>
        System.Collections.Generic.List<EntTransmitenteModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Like GetItem, this pair yields a request entity rather than a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        EntTransmitenteRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Validation, permission and timeout faults from the delete surface when EndDelete is
        /// called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTransmitenteRequest oTransmitente, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same long as the synchronous Delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        #endregion
    }
}
