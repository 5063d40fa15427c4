using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// WCF contract for life insurance policies. It follows the same synchronous plus Begin/End
    /// layout as the other contracts, and both forms of each operation must keep the same
    /// parameters and return type.
    /// </summary>
    [ServiceContract]
    public interface IServiceSeguroVida
    {
        /// <summary>
        /// Operación para añadir un seguro de vida
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntSeguroVidaRequest pValues);

        /// <summary>
        /// Operación para actualizar un seguro de vida
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntSeguroVidaRequest pValues, EntSeguroVidaRequest pFilter);

        /// <summary>
        /// Operación para obtener una lista de seguros de vida
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSeguroVidaModel> Get(EntSeguroVidaRequest pFilter);

        /// <summary>
        /// Operación para obtener un seguro de vida
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntSeguroVidaRequest GetItem(EntSeguroVidaRequest pFilter);

        /// <summary>
        /// Operación para borrar un seguro de vida
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntSeguroVidaRequest pFilter);

        /// <summary>
        /// Operación para añadir una solicitud de modificación de un seguro de vida (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSeguroVidaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginAdd by name. It returns the same long as the synchronous Add, and the
        /// two must stay in step when the signature changes.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para modificar una solicitud modificación de un seguro de vida (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSeguroVidaRequest pValues, EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. The first request holds the new values and the second is the
        /// filter that picks the policies to change, the same order as the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de seguros de vida (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the model list rather than request objects. No faults are
        /// declared on the Begin form.
        /// </summary>
        List<EntSeguroVidaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener un seguro de vida (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the request type, the same shape that Add and Update
        /// take, so a caller can edit and send it back.
        /// </summary>
        EntSeguroVidaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para borrar un seguro de vida (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. Delete, Add and Update declare ValidationFaultException, while
        /// the read operations do not.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
