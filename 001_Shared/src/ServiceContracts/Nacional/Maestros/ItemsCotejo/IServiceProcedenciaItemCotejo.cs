using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;

namespace Shared.ServiceContracts.Nacional.Maestros.ItemsCotejo
{
    /// <summary>
    /// Interfaz del mantenimiento de ProcedenciaItemCotejo
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaItemCotejo
    {
        #region Métodos
        /// <summary>
        /// Inserta un ProcedenciaItemCotejo
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo);

        /// <summary>
        /// Actualiza un ProcedenciaItemCotejo
        /// </summary>
        /// <param name="oProcedenciaItemCotejoValue"></param>
        /// <param name="oProcedenciaItemCotejoFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejoValue, EntProcedenciaItemCotejoRequest oProcedenciaItemCotejoFilter);

        /// <summary>
        /// Obetiene los registros ProcedenciaItemCotejo
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProcedenciaItemCotejoModel> Get(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo);

        /// <summary>
        /// Obtiene el registros ProcedenciaItemCotejo
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntProcedenciaItemCotejoRequest GetItem(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo);

        /// <summary>
        /// Eliminar un código
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo);
        #endregion

        #region Asincronos

        /// <summary>
        /// Llamada de método asíncrona de Add
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada a método asíncrona de Add
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada de método asíncrona de Update
        /// </summary>
        /// <param name="oProcedenciaItemCotejoValue"></param>
        /// <param name="oProcedenciaItemCotejoFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejoValue, EntProcedenciaItemCotejoRequest oProcedenciaItemCotejoFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada al método asíncrono de Update
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada a métodos asíncronos de Get
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada al método asíncrono de Get
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntProcedenciaItemCotejoModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona de GetItem
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llama asíncrona de GetItem
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        EntProcedenciaItemCotejoRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asónc a método Delete
        /// </summary>
        /// <param name="oProcedenciaItemCotejo"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProcedenciaItemCotejoRequest oProcedenciaItemCotejo, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Delete
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
