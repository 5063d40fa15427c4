using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// WCF contract for tax types. Besides the usual create, update, query, fetch and delete
    /// operations, it offers a query with sub-items and duplication to a new date. Every blocking
    /// operation has a matching Begin/End pair.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoImpositivo
    {
        #region métodos

        /// <summary>
        /// Realiza la operacion de Insert sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivo"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoImpositivoRequest oTipoImpositivo);

        /// <summary>
        /// Realiza la operacion de Update sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivoValue"></param>
        /// <param name="oTipoImpositivoFilter"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoImpositivoRequest oTipoImpositivoValue, EntTipoImpositivoRequest oTipoImpositivoFilter);

        /// <summary>
        /// Realiza la operacion de Get sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivo"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoImpositivoModel> Get(EntTipoImpositivoRequest oTipoImpositivo);

        /// <summary>
        /// Realiza la operacion de GetItem sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivo"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoImpositivoRequest GetItem(EntTipoImpositivoRequest oTipoImpositivo);

        /// <summary>
        /// Realiza la operacion de Delete sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivo"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoImpositivoRequest oTipoImpositivo);

        /// <summary>
        /// Realiza la operacion de GetWithSubItems sobre reg_tipo_impositivo
        /// </summary>
        /// <param name="oTipoImpositivo"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoImpositivoModel> GetWithSubItems(EntTipoImpositivoRequest oTipoImpositivo, bool pSoloVigentes, bool pConDocumentos);

        /// <summary>
        ///  Proceso que realiza la duplicación de un estado impositivo, individualizado, con documentación, versiones y datos de tipos impositivos
        /// </summary>
        /// <param name="pTipoImpositivo">Estado fiscal a duplicar</param>
        /// <param name="pFechaHasta">Fecha del nuevo estado</param>
        /// <param name="pPorcentaje">Porcentaje a aplicar a los datos de los estados duplicados</param>
        /// <returns>ID del estado creado</returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string DuplicarTipoImpositivo(EntTipoImpositivoRequest pTipoImpositivo, DateTime pFechaHasta, decimal? pPorcentaje);


        #endregion

        #region Métodos asíncronos

        //Add reg_tipo_impositivo
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoImpositivoRequest oTipoImpositivo, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginAdd. WCF links the two by name because this method carries no attribute.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        //Update reg_tipo_impositivo
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoImpositivoRequest oTipoImpositivoValue, EntTipoImpositivoRequest oTipoImpositivoFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginUpdate. The values object comes first and the filter object second, as
        /// in the blocking form.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        //Get reg_tipo_impositivo
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoImpositivoRequest oTipoImpositivo, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginGet. The result is a list of models.
        /// </summary>
        List<EntTipoImpositivoModel> EndGet(System.IAsyncResult asyncResult);

        //GetItem reg_tipo_impositivo
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoImpositivoRequest oTipoImpositivo, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching the blocking GetItem.
        /// </summary>
        EntTipoImpositivoRequest EndGetItem(System.IAsyncResult asyncResult);

        //Delete reg_tipo_impositivo
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoImpositivoRequest oTipoImpositivo, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginDelete. Faults from the service arrive on this call.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetWithSubItems. Both flags must be passed in the same order as in
        /// the blocking method, pSoloVigentes first and pConDocumentos second, because both are
        /// bool and a swap would not fail to compile.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntTipoImpositivoRequest oTipoImpositivo, bool pSoloVigentes, bool pConDocumentos, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list of models as the blocking GetWithSubItems.
        /// </summary>
        List<EntTipoImpositivoModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of DuplicarTipoImpositivo. pPorcentaje is nullable, so null is a
        /// distinct value from zero and must be carried through unchanged.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDuplicarTipoImpositivo(EntTipoImpositivoRequest pTipoImpositivo, DateTime pFechaHasta, decimal? pPorcentaje, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns a string, unlike the long returned by Add. The blocking form documents this
        /// string as the ID of the created record.
        /// </summary>
        string EndDuplicarTipoImpositivo(System.IAsyncResult asyncResult);
        #endregion
    }
}
