using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    /// <summary>
    /// Interfaz del mantenimiento de CalendarioDias
    /// </summary>
    [ServiceContract]
    public interface IServiceCalendarioDias
    {
        #region Métodos

        /// <summary>
        /// Inserta un CalendarioDias
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCalendarioDiasRequest oCalendarioDias);

        /// <summary>
        /// Actualiza un CalendarioDias
        /// </summary>
        /// <param name="oCalendarioDiasValue"></param>
        /// <param name="oCalendarioDiasFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCalendarioDiasRequest oCalendarioDiasValue, EntCalendarioDiasRequest oCalendarioDiasFilter);

        /// <summary>
        /// Obetiene los registros CalendarioDias
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCalendarioDiasModel> Get(EntCalendarioDiasRequest oCalendarioDias);

        /// <summary>
        /// Obtiene el registros CalendarioDias
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCalendarioDiasRequest GetItem(EntCalendarioDiasRequest oCalendarioDias);

        /// <summary>
        /// Eliminar un código
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCalendarioDiasRequest oCalendarioDias);

        /// <summary>
        /// Añade los días de intensiva.
        /// </summary>
        /// <param name="pCalendario"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCalendarioDiasModel> AñadirDiasIntensiva(EntCalendarioRequest pCalendario);

        /// <summary>
        /// Añade los días festivos.
        /// </summary>
        /// <param name="pCalendario"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCalendarioDiasModel> AñadirDiasFestivos(EntCalendarioRequest pCalendario);
        #endregion

        #region Métodos Asíncronos

        /// <summary>
        /// Llamada asíncrona a método Add
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntCalendarioDiasRequest oCalendarioDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Add
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método Update
        /// </summary>
        /// <param name="oCalendarioDiasValue"></param>
        /// <param name="oCalendarioDiasFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntCalendarioDiasRequest oCalendarioDiasValue, EntCalendarioDiasRequest oCalendarioDiasFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Update
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada a métodos asíncronos de Get
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntCalendarioDiasRequest oCalendarioDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Get
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntCalendarioDiasModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntCalendarioDiasRequest oCalendarioDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        EntCalendarioDiasRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asónc a método Delete
        /// </summary>
        /// <param name="oCalendarioDias"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntCalendarioDiasRequest oCalendarioDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Delete
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndDelete(System.IAsyncResult asyncResult);


        /// <summary>
        /// Llamada asíncrona a método AñadirDiasIntensiva
        /// </summary>
        /// <param name="pCalendario"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAñadirDiasIntensiva(EntCalendarioRequest pCalendario, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método AñadirDiasIntensiva
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntCalendarioDiasModel> EndAñadirDiasIntensiva(System.IAsyncResult asyncResult);


        /// <summary>
        /// Llamada asíncrona a método AñadirDiasFestivos
        /// </summary>
        /// <param name="pCalendario"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAñadirDiasFestivos(EntCalendarioRequest pCalendario, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método AñadirDiasFestivos
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntCalendarioDiasModel> EndAñadirDiasFestivos(System.IAsyncResult asyncResult);
        #endregion
    }
}
