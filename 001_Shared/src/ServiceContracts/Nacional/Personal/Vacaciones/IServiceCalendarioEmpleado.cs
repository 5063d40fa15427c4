using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    /// <summary>
    /// Interfaz del mantenimiento de CalendarioEmpleado
    /// </summary>
    [ServiceContract]
    public interface IServiceCalendarioEmpleado
    {
        #region Métodos

        /// <summary>
        /// Inserta un CalendarioEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCalendarioEmpleadoRequest pCalendarioEmpleado);

        /// <summary>
        /// Actualiza un CalendarioEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleadoValue"></param>
        /// <param name="pCalendarioEmpleadoFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCalendarioEmpleadoRequest pCalendarioEmpleadoValue, EntCalendarioEmpleadoRequest pCalendarioEmpleadoFilter);

        /// <summary>
        /// Obetiene los registros CalendarioEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCalendarioEmpleadoModel> Get(EntCalendarioEmpleadoRequest pCalendarioEmpleado);

        /// <summary>
        /// Obtiene el registros CalendarioEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCalendarioEmpleadoRequest GetItem(EntCalendarioEmpleadoRequest pCalendarioEmpleado);

        /// <summary>
        /// Eliminar un código
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCalendarioEmpleadoRequest pCalendarioEmpleado);


        /// <summary>
        /// Calcula los días del empleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCalendarioEmpleadoRequest CalcularDiasEmpleado(EntCalendarioEmpleadoRequest pCalendarioEmpleado);


        /// <summary>
        /// Inserción multiple de calendario vacaciones
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="pListCodigoEmpleados"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void InsercionMultipleCalendarioEmpleado(EntCalendarioEmpleadoRequest pCalendarioEmpleado, List<int> pListCodigoEmpleados);


        #endregion

        #region Métodos Asíncronos

        /// <summary>
        /// Llamada asíncrona a método Add
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntCalendarioEmpleadoRequest pCalendarioEmpleado, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Add
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método Update
        /// </summary>
        /// <param name="pCalendarioEmpleadoValue"></param>
        /// <param name="pCalendarioEmpleadoFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntCalendarioEmpleadoRequest pCalendarioEmpleadoValue, EntCalendarioEmpleadoRequest pCalendarioEmpleadoFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Update
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada a métodos asíncronos de Get
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntCalendarioEmpleadoRequest pCalendarioEmpleado, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Get
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntCalendarioEmpleadoModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntCalendarioEmpleadoRequest pCalendarioEmpleado, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        EntCalendarioEmpleadoRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asónc a método Delete
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntCalendarioEmpleadoRequest pCalendarioEmpleado, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Delete
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndDelete(System.IAsyncResult asyncResult);


        /// <summary>
        /// Llamada asónc a método CalcularDiasEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCalcularDiasEmpleado(EntCalendarioEmpleadoRequest pCalendarioEmpleado, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método CalcularDiasEmpleado
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        EntCalendarioEmpleadoRequest EndCalcularDiasEmpleado(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método InsercionMultipleCalendarioEmpleado
        /// </summary>
        /// <param name="pCalendarioEmpleado"></param>
        /// <param name="pListCodigoEmpleados"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginInsercionMultipleCalendarioEmpleado(EntCalendarioEmpleadoRequest pCalendarioEmpleado, List<int> pListCodigoEmpleados, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método InsercionMultipleCalendarioEmpleado
        /// </summary>
        /// <param name="asyncResult"></param>
        void EndInsercionMultipleCalendarioEmpleado(System.IAsyncResult asyncResult);

        #endregion
    }
}
