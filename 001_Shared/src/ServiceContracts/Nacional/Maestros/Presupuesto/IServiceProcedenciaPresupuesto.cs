using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.Presupuesto;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Maestros.Presupuesto
{
    /// <summary>
    /// Interfaz del mantenimiento de ProcedenciaPresupuesto
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaPresupuesto
    {
        #region Métodos

        /// <summary>
        /// Inserta un ProcedenciaPresupuesto
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualiza un ProcedenciaPresupuesto
        /// </summary>
        /// <param name="pProcedenciaPresupuestoValue"></param>
        /// <param name="pProcedenciaPresupuestoFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntProcedenciaPresupuestoRequest pProcedenciaPresupuestoValue, EntProcedenciaPresupuestoRequest pProcedenciaPresupuestoFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obetiene los registros ProcedenciaPresupuesto
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProcedenciaPresupuestoModel> Get(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene el registros ProcedenciaPresupuesto
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntProcedenciaPresupuestoRequest GetItem(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken);

        /// <summary>
        /// Eliminar un código
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken);


        /// <summary>
        /// Importar un presupuesto desde un excel
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="pFichero"></param>
        /// <param name="pMes"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProcedenciaPresupuestoModel> ImportarPresupuesto(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, byte[] pFichero, int pMes, StreamedServiceUserToken userToken);


        /// <summary>
        /// Crea la plantilla de presupuesto como fichero.
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] CrearPlantilla(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken);

        #endregion

        #region Métodos Asíncronos

        /// <summary>
        /// Llamada asíncrona a método Add
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Add
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método Update
        /// </summary>
        /// <param name="pProcedenciaPresupuestoValue"></param>
        /// <param name="pProcedenciaPresupuestoFilter"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProcedenciaPresupuestoRequest pProcedenciaPresupuestoValue, EntProcedenciaPresupuestoRequest pProcedenciaPresupuestoFilter, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Update
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada a métodos asíncronos de Get
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Get
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntProcedenciaPresupuestoModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método GetItem
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        EntProcedenciaPresupuestoRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asónc a método Delete
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método Delete
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        long EndDelete(System.IAsyncResult asyncResult);


        /// <summary>
        /// Llamada asónc a método ImportarPresupuesto 
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="pFichero"></param>
        /// <param name="pMes"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginImportarPresupuesto(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, byte[] pFichero, int pMes, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método ImportarPresupuesto 
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        List<EntProcedenciaPresupuestoModel> EndImportarPresupuesto(System.IAsyncResult asyncResult);

        /// <summary>
        /// Llamada asónc a método CrearPlantilla 
        /// </summary>
        /// <param name="pProcedenciaPresupuesto"></param>
        /// <param name="userToken"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCrearPlantilla(EntProcedenciaPresupuestoRequest pProcedenciaPresupuesto, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Fin de la llamada asíncrona a método CrearPlantilla 
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        byte[] EndCrearPlantilla(System.IAsyncResult asyncResult);


        #endregion
    }
}
