using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Unlike the other maestros contracts, this one takes no TipoDelegacion. Add, Update, Get,
    /// GetItem and Delete receive only calendar entities.
    /// </summary>
    [ServiceContract]
    public interface IServiceCalendario
    {
        #region SYNC_METHODS
        /// <summary>
        /// Metodo para añadir 
        /// </summary>
        /// <param name="pValues">Valores de la entidad a añadir</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntCalendarioRequest pValues);

        /// <summary>
        /// Metodo para editar
        /// </summary>
        /// <param name="pValues">Valores de la entidad a editar</param>
        /// <param name="pFilter">Valores filtro para editar la entidad</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCalendarioRequest pValues, EntCalendarioRequest pFilter);

        /// <summary>
        /// Metodo para obtener una lista de EntCalendario
        /// </summary>
        /// <param name="pFilter">Filtro a evaluar</param>
        /// <returns>List <EntCalendario> con las entidades retornadas</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntCalendarioModel> Get(EntCalendarioRequest pFilter);

        /// <summary>
        /// Metodo para obtener una solo entidad de EntCalendario
        /// </summary>
        /// <param name="pFilter">Filtro a evaluar</param>
        /// <returns>EntCalendario con la entidad retornada</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntCalendarioRequest GetItem(EntCalendarioRequest pFilter);

        /// <summary>
        /// Metodo para eliminar
        /// </summary>
        /// <param name="pFilter">Valores de la entidad a eliminar</param>
        /// <returns>Numero de filas afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntCalendarioRequest pFilter);

        /// <summary>
        /// Añade un fin de semana al calendario
        /// </summary>
        /// <param name="pDiaSemana">Valor del día de la semana que se está creando</param>
        /// <param name="pAño">Valor del año correspondiente</param>
        /// <param name="pActualizarFechas">Valor para actualizar fechas y parámetros de los tramites</param>
        /// <returns>True or False</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        bool AñadirFinSemana(int pDiaSemana, int pAño, bool pActualizarFechas);
        #endregion

        #region Async_Methods
        /// <summary>
        /// Metodo para añadir de forma asincrona
        /// </summary>
        /// <param name="pValues">Valores de la entidad a añadir</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAdd</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCalendarioRequest pValues, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginAdd de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para editar de forma asincrona
        /// </summary>
        /// <param name="pValues">Valores anteriores de la entidad a editar</param>
        /// <param name="pFilter">Valores filtro para editar la entidad</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginUpdate</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCalendarioRequest pValues, EntCalendarioRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginUpdate de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una lista de forma asincrona
        /// </summary>
        /// <param name="pFilter">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGet</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCalendarioRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGet de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>List <EntCalendario> con las filas afectadas</returns>
        List<EntCalendarioModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para obtener una solo entidad de forma asincrona
        /// </summary>
        /// <param name="pFilter">Filtro a evaluar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginGetItem</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCalendarioRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al método BeginGetItem de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Entidad con las filas afectadas</returns>
        EntCalendarioRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para eliminar de forma asincrona
        /// </summary>
        /// <param name="pFilter">Valores de la entidad a eliminar</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginDelete</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCalendarioRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginDelete de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>Numero de filas afectadas</returns>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Metodo para agregar fin de semana de forma asincrona
        /// </summary>
        /// <param name="pDiaSemana">Valor del día de la semana a añadir</param>
        /// <param name="pAño">Año a evaluar</param>
        /// <param name="pActualizarFechas">Valor para actualizar fechas y parámetros de los trámites</param>
        /// <param name="callback">Valor que indica si la función acepta una submisión de una solicitud asíncrona</param>
        /// <param name="state">Objeto asociado a la operación asincrónica</param>
        /// <returns>Metodo BeginAñadirFinSemana</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAñadirFinSemana(int pDiaSemana, int pAño, bool pActualizarFechas, AsyncCallback callback, Object state);

        /// <summary>
        /// Termina la llamada previa al metodo BeginAñadirFinSemana de Async
        /// </summary>
        /// <param name="asyncResult">Delegado asociado con la operación asíncrona</param>
        /// <returns>True or False</returns>
        bool EndAñadirFinSemana(IAsyncResult asyncResult);
        #endregion
    }
}
