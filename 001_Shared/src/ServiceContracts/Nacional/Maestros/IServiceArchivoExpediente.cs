using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.ExceptionFault;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Every operation takes a TipoDelegacion after the entity arguments. In the Begin methods it
    /// precedes AsyncCallback and state, because WCF needs those two as the final parameters.
    /// </summary>
    [ServiceContract]
    public interface IServiceArchivoExpediente
    {
        #region SYNC_METHODS
        /// <summary>
        /// Metodo para añadir 
        /// </summary>
        /// <param name="oArchivoExpediente">Valores de la entidad a añadir</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para editar
        /// </summary>
        /// <param name="oArchivoExpedienteValue">Valores de la entidad a editar</param>
        /// <param name="oArchivoExpedienteFilter">Valores filtro para editar la entidad</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntArchivoExpedienteRequest oArchivoExpedienteValue, EntArchivoExpedienteRequest oArchivoExpedienteFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una lista de 
        /// </summary>
        /// <param name="oArchivoExpediente">Filtro a evaluar</param>
        /// <returns>List <EntArchivoExpediente> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntArchivoExpedienteModel> Get(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una solo entidad de 
        /// </summary>
        /// <param name="oArchivoExpediente">Filtro a evaluar</param>
        /// <returns>EntArchivoExpediente con la entidad retornada</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntArchivoExpedienteRequest GetItem(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para eliminar
        /// </summary>
        /// <param name="oArchivoExpediente">Valores de la entidad a eliminar</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion);
        #endregion

        #region Async_Methods
        /// <summary>
        /// Metodo para añadir de forma asincrona
        /// </summary>
        /// <param name="oArchivoExpediente">Valores de la entidad a añadir</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAdd</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginAdd de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para editar de forma asincrona
        /// </summary>
        /// <param name="oArchivoExpedienteValue">Valores anteriores de la entidad a editar</param>
        /// <param name="oArchivoExpedienteFilter">Valores filtro para editar la entidad</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginUpdate</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntArchivoExpedienteRequest oArchivoExpedienteValue, EntArchivoExpedienteRequest oArchivoExpedienteFilter, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginUpdate de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de forma asincrona
        /// </summary>
        /// <param name="oArchivoExpediente">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGet</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGet de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntArchivoExpediente> con las filas afectadas</returns>
        List<EntArchivoExpedienteModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una solo entidad de forma asincrona
        /// </summary>
        /// <param name="oArchivoExpediente">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetItem</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetItem de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Entidad con las filas afectadas</returns>
        EntArchivoExpedienteRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para eliminar de forma asincrona
        /// </summary>
        /// <param name="oArchivoExpediente">Valores de la entidad a eliminar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginDelete</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntArchivoExpedienteRequest oArchivoExpediente, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginDelete de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
