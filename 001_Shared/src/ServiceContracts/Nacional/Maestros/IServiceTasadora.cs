using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// WCF contract for appraisers. Every operation exists twice, once blocking and once as a
    /// Begin/End pair. Both forms must keep the same parameters and return types, because WCF maps
    /// each Begin/End pair onto the same action as the blocking method.
    /// </summary>
    [ServiceContract]
    public interface IServiceTasadora
    {
        #region métodos

        /// <summary>
        /// Realiza la operacion de Insert sobre tasadoras
        /// </summary>
        /// <param name="oTasadora"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTasadoraRequest oTasadora);

        /// <summary>
        /// Realiza la operacion de Update sobre tasadoras
        /// </summary>
        /// <param name="oTasadoraValue"></param>
        /// <param name="oTasadoraFilter"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTasadoraRequest oTasadoraValue, EntTasadoraRequest oTasadoraFilter);

        /// <summary>
        /// Realiza la operacion de Get sobre tasadoras
        /// </summary>
        /// <param name="oTasadora"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTasadoraModel> Get(EntTasadoraRequest oTasadora);

        /// <summary>
        /// Realiza la operacion de GetItem sobre tasadoras
        /// </summary>
        /// <param name="oTasadora"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTasadoraRequest GetItem(EntTasadoraRequest oTasadora);

        /// <summary>
        /// Realiza la operacion de Delete sobre tasadoras
        /// </summary>
        /// <param name="oTasadora"></param>
        /// <returns></returns>
        /// <exception cref="TimeOutException, ValidationException,ErrorFactoryHelper, PermissionNotFoundException"></exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTasadoraRequest oTasadora);

        #endregion

        #region Métodos asíncronos

        //Add
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTasadoraRequest oTasadora, System.AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute of their own. WCF pairs them with the
        /// Begin method above by name, so renaming either half breaks the async pattern when the
        /// contract loads.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        //Update
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTasadoraRequest oTasadoraValue, EntTasadoraRequest oTasadoraFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Must return the same type as the blocking Update, because both forms share one operation
        /// on the wire.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        //Get
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTasadoraRequest oTasadora, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginGet. Like the blocking Get, it declares no ValidationFaultException, so
        /// a query never reports validation faults as a typed fault.
        /// </summary>
        List<EntTasadoraModel> EndGet(System.IAsyncResult asyncResult);

        //GetItem
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTasadoraRequest oTasadora, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, not a model. A client reads the single item back as an object
        /// it can edit and send to Update.
        /// </summary>
        EntTasadoraRequest EndGetItem(System.IAsyncResult asyncResult);

        //Delete
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTasadoraRequest oTasadora, System.AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginDelete. Any fault raised by the service comes out of this call, not out
        /// of BeginDelete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
