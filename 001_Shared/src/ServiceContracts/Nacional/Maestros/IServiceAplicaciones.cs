using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Only members marked OperationContract are published. The End methods stay unmarked because
    /// WCF pairs each Begin&lt;Name&gt; with End&lt;Name&gt; and exposes the pair as the single
    /// operation &lt;Name&gt;.
    /// </summary>
    [ServiceContract]
    public interface IServiceAplicaciones
    {
        #region SYNC_METHODS
        /// <summary>
        /// Metodo para añadir 
        /// </summary>
        /// <param name="oAplicaciones">Valores de la entidad a añadir</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntAplicacionesRequest oAplicaciones);

        /// <summary>
        /// Metodo para editar
        /// </summary>
        /// <param name="oAplicacionesValue">Valores de la entidad a editar</param>
        /// <param name="oAplicacionesFilter">Valores filtro para editar la entidad</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntAplicacionesRequest oAplicacionesValue, EntAplicacionesRequest oAplicacionesFilter);

        /// <summary>
        /// Metodo para obtener una lista de
        /// </summary>
        /// <param name="oAplicaciones">Filtro a evaluar</param>
        /// <returns>List <EntAplicacionesModel> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAplicacionesModel> Get(EntAplicacionesRequest oAplicaciones);

        /// <summary>
        /// Metodo para obtener una solo entidad de
        /// </summary>
        /// <param name="oAplicaciones">Filtro a evaluar</param>
        /// <returns>EntAplicacionesRequest con la entidad retornada</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntAplicacionesRequest GetItem(EntAplicacionesRequest oAplicaciones);

        /// <summary>
        /// Metodo para eliminar
        /// </summary>
        /// <param name="oAplicaciones">Valores de la entidad a eliminar</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntAplicacionesRequest oAplicaciones);
        #endregion

        #region Async_Methods
        /// <summary>
        /// Metodo para añadir de forma asincrona
        /// </summary>
        /// <param name="oAplicaciones">Valores de la entidad a añadir</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAdd</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAplicacionesRequest oAplicaciones, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginAdd de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para editar de forma asincrona
        /// </summary>
        /// <param name="oAplicacionesValue">Valores anteriores de la entidad a editar</param>
        /// <param name="oAplicacionesFilter">Valores filtro para editar la entidad</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginUpdate</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAplicacionesRequest oAplicacionesValue, EntAplicacionesRequest oAplicacionesFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginUpdate de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de forma asincrona
        /// </summary>
        /// <param name="oAplicaciones">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGet</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAplicacionesRequest oAplicaciones, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGet de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntAplicacionesModel> con las filas afectadas</returns>
        List<EntAplicacionesModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una solo entidad de forma asincrona
        /// </summary>
        /// <param name="oAplicaciones">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetItem</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAplicacionesRequest oAplicaciones, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetItem de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Entidad con las filas afectadas</returns>
        EntAplicacionesRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para eliminar de forma asincrona
        /// </summary>
        /// <param name="oAplicaciones">Valores de la entidad a eliminar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginDelete</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAplicacionesRequest oAplicaciones, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginDelete de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
