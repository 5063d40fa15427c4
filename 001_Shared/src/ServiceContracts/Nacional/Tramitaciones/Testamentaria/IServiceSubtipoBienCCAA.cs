using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// WCF contract for per-region asset subtypes. It uses the same operation set and
    /// synchronous/async layout as IServiceSubtipoBien, and a change here usually has a matching
    /// change there.
    /// </summary>
    [ServiceContract]
    public interface IServiceSubtipoBienCCAA
    {
        /// <summary>
        /// Operación para añadir un subtipo bien CCAA
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntSubtipoBienCCAARequest oSubtipoBienCCAA);

        /// <summary>
        /// Operación para actualizar un subtipo de bien CCAA
        /// </summary>
        /// <param name="oSubtipoBienCCAAValue"></param>
        /// <param name="oSubtipoBienCCAAFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntSubtipoBienCCAARequest oSubtipoBienCCAAValue, EntSubtipoBienCCAARequest oSubtipoBienCCAAFilter);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien CCAA
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoBienCCAAModel> Get(EntSubtipoBienCCAARequest oSubtipoBienCCAA);

        /// <summary>
        /// Operación para obtener un subtipo de bien CCAA
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntSubtipoBienCCAARequest GetItem(EntSubtipoBienCCAARequest oSubtipoBienCCAA);

        /// <summary>
        /// Operación para borrar un subtipo bien CCAA
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntSubtipoBienCCAARequest oSubtipoBienCCAA);

        /// <summary>
        /// Operación para añadir una solicitud de modificación de un subtipo de bien CCAA (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubtipoBienCCAARequest oSubtipoBienCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginAdd by name and returns the same long as the synchronous Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para modificar una solicitud modificación de un subtipo de bien CCAA (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienCCAAValue"></param>
        /// <param name="oSubtipoBienCCAAFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubtipoBienCCAARequest oSubtipoBienCCAAValue, EntSubtipoBienCCAARequest oSubtipoBienCCAAFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. The first request holds the new values and the second is the
        /// filter, in the same order as the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien CCAA (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubtipoBienCCAARequest oSubtipoBienCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the model list. Faults are declared only on the
        /// synchronous Get.
        /// </summary>
        List<EntSubtipoBienCCAAModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener un subtipo de bien CCAA (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubtipoBienCCAARequest oSubtipoBienCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the request type, the same shape that Add and Update
        /// accept.
        /// </summary>
        EntSubtipoBienCCAARequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para borrar un subtipo de bien CCAA (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienCCAA"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubtipoBienCCAARequest oSubtipoBienCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. Only the write operations declare ValidationFaultException; the
        /// reads do not.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
