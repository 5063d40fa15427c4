using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.Tipos;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// All operations take a TipoDelegacion after the entity arguments. In the Begin methods it
    /// must stay before AsyncCallback and state, which WCF requires as the last two parameters.
    /// </summary>
    [ServiceContract]
    public interface IServiceArchivoCarpeta
    {
        #region SYNC_METHODS
        /// <summary>
        /// Metodo para añadir 
        /// </summary>
        /// <param name="oArchivoCarpeta">Valores de la entidad a añadir</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para editar
        /// </summary>
        /// <param name="oArchivoCarpetaValue">Valores de la entidad a editar</param>
        /// <param name="oArchivoCarpetaFilter">Valores filtro para editar la entidad</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntArchivoCarpetaRequest oArchivoCarpetaValue, EntArchivoCarpetaRequest oArchivoCarpetaFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una lista de 
        /// </summary>
        /// <param name="oArchivoCarpeta">Filtro a evaluar</param>
        /// <returns>List <EntArchivoCarpeta> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntArchivoCarpetaModel> Get(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una solo entidad de 
        /// </summary>
        /// <param name="oArchivoCarpeta">Filtro a evaluar</param>
        /// <returns>EntArchivoCarpeta con la entidad retornada</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntArchivoCarpetaRequest GetItem(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para eliminar
        /// </summary>
        /// <param name="oArchivoCarpeta">Valores de la entidad a eliminar</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion);
        #endregion

        #region Async_Methods
        /// <summary>
        /// Metodo para añadir de forma asincrona
        /// </summary>
        /// <param name="oArchivoCarpeta">Valores de la entidad a añadir</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAdd</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginAdd de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para editar de forma asincrona
        /// </summary>
        /// <param name="oArchivoCarpetaValue">Valores anteriores de la entidad a editar</param>
        /// <param name="oArchivoCarpetaFilter">Valores filtro para editar la entidad</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginUpdate</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntArchivoCarpetaRequest oArchivoCarpetaValue, EntArchivoCarpetaRequest oArchivoCarpetaFilter, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginUpdate de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de forma asincrona
        /// </summary>
        /// <param name="oArchivoCarpeta">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGet</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGet de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntArchivoCarpeta> con las filas afectadas</returns>
        List<EntArchivoCarpetaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una solo entidad de forma asincrona
        /// </summary>
        /// <param name="oArchivoCarpeta">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetItem</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetItem de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Entidad con las filas afectadas</returns>
        EntArchivoCarpetaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para eliminar de forma asincrona
        /// </summary>
        /// <param name="oArchivoCarpeta">Valores de la entidad a eliminar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginDelete</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntArchivoCarpetaRequest oArchivoCarpeta, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginDelete de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
