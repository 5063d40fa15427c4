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
    /// Every operation except the two report queries takes a TipoDelegacion after the entity
    /// arguments. In each Begin method it sits before AsyncCallback and state, because WCF requires
    /// those two to be the last parameters.
    /// </summary>
    [ServiceContract]
    public interface IServiceArchivo
    {

        #region SYNC_METHODS

        /// <summary>
        /// Metodo para añadir
        /// </summary>
        /// <param name="oArchivo">Valores de la entidad a añadir</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para editar
        /// </summary>
        /// <param name="oArchivoValue">Valores de la entidad a editar</param>
        /// <param name="oArchivoFilter">Valores filtro para editar la entidad</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntArchivoRequest oArchivoValue, EntArchivoRequest oArchivoFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una lista de EntArchivo
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <returns>List <EntArchivo> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntArchivoModel> Get(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una solo entidad de EntArchivo
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <returns>EntArchivo con la entidad retornada</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntArchivoRequest GetItem(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para eliminar
        /// </summary>
        /// <param name="oArchivo">Valores de la entidad a eliminar</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Metodo para obtener una lista de documentos,
        /// para mostrar en el reporte de lista
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <returns>List <EntArchivo> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReportArchivoModel> GetReportArchivo(EntArchivoRequest oArchivo);

        /// <summary>
        /// Metodo para obtener una lista de documentos,
        /// para imprimir etiquetas
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <returns>List <EntArchivo> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReportArchivoModel> GetEtiquetasReport(EntArchivoRequest oArchivo);
        #endregion


        #region ASYNC_METHODS
        /// <summary>
        /// Metodo para añadir de forma asincrona
        /// </summary>
        /// <param name="oArchivo">Valores de la entidad a añadir</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAdd</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginAdd de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para editar de forma asincrona
        /// </summary>
        /// <param name="oArchivoValue">Valores anteriores de la entidad a editar</param>
        /// <param name="oArchivoFilter">Valores filtro para editar la entidad</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginUpdate</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntArchivoRequest oArchivoValue, EntArchivoRequest oArchivoFilter, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginUpdate de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de forma asincrona
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGet</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGet de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntArchivo> con las filas afectadas</returns>
        List<EntArchivoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una solo entidad de forma asincrona
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetItem</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetItem de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>EntArchivo con las filas afectadas</returns>
        EntArchivoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para eliminar de forma asincrona
        /// </summary>
        /// <param name="oArchivo">Valores de la entidad a eliminar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginDelete</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntArchivoRequest oArchivo, TipoDelegacion pDelegacion, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginDelete de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de documentos,
        /// para mostrar en el reporte de lista
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetReportArchivo</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetReportArchivo(EntArchivoRequest oArchivo, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetReportArchivo de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntArchivo> con las filas afectadas</returns>
        List<EntReportArchivoModel> EndGetReportArchivo(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de documentos,
        /// para mostrar en el reporte de etiquetas
        /// </summary>
        /// <param name="oArchivo">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetEtiquetasReport</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetEtiquetasReport(EntArchivoRequest oArchivo, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetEtiquetasReport de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntArchivo> con las filas afectadas</returns>
        List<EntReportArchivoModel> EndGetEtiquetasReport(IAsyncResult asyncResult);

        #endregion
    }
}
