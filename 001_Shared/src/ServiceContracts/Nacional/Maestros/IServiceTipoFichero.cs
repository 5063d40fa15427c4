using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// WCF contract for file types. The blocking operations and their Begin/End pairs must keep
    /// matching signatures, because each pair is bound to the same operation as its blocking form.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoFichero
    {
        #region métodos

        /// <summary>
        /// Realiza la operacion de Insert sobre tipos de fichero
        /// </summary>
        /// <param name="oTipoFichero"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoFicheroRequest oTipoFichero);

        /// <summary>
        /// Realiza la operacion de Update sobre tipos de fichero
        /// </summary>
        /// <param name="oTipoFicheroValue"></param>
        /// <param name="oTipoFicheroFilter"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoFicheroRequest oTipoFicheroValue, EntTipoFicheroRequest oTipoFicheroFilter);

        /// <summary>
        /// Realiza la operacion de Get sobre tipos de fichero
        /// </summary>
        /// <param name="oTipoFichero"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoFicheroModel> Get(EntTipoFicheroRequest oTipoFichero);

        /// <summary>
        /// Realiza la operacion de GetItem sobre tipos de fichero
        /// </summary>
        /// <param name="oTipoFichero"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoFicheroRequest GetItem(EntTipoFicheroRequest oTipoFichero);

        /// <summary>
        /// Realiza la operacion de Delete sobre tipos de fichero
        /// </summary>
        /// <param name="oTipoFichero"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoFicheroRequest oTipoFichero);

        #endregion

        #region Métodos asíncronos

        //Add
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoFicheroRequest oTipoFichero, System.AsyncCallback callback, object state);
        /// <summary>
        /// Paired with BeginAdd by the Begin/End name convention. It has no attribute of its own,
        /// so renaming it separately from BeginAdd breaks the pairing.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        //Update
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoFicheroRequest oTipoFicheroValue, EntTipoFicheroRequest oTipoFicheroFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginUpdate. The first argument given to BeginUpdate holds the new values and
        /// the second selects the records to change.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        //Get
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoFicheroRequest oTipoFichero, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginGet. The returned list holds models, not request objects.
        /// </summary>
        List<EntTipoFicheroModel> EndGet(System.IAsyncResult asyncResult);

        //GetItem
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoFicheroRequest oTipoFichero, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching the blocking GetItem, so a client can send the result
        /// back to Update.
        /// </summary>
        EntTipoFicheroRequest EndGetItem(System.IAsyncResult asyncResult);

        //Delete
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoFicheroRequest oTipoFichero, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginDelete. Validation faults declared on the blocking Delete reach the
        /// caller here.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
