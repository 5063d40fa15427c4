using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// WCF contract for asset subtypes. Beyond plain CRUD it offers GetWithSubItems, which can also
    /// load the regional CCAA entries served by IServiceSubtipoBienCCAA.
    /// </summary>
    [ServiceContract]
    public interface IServiceSubtipoBien
    {
        /// <summary>
        /// Operación para añadir un subtipo bien 
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntSubtipoBienRequest oSubtipoBien);

        /// <summary>
        /// Operación para actualizar un subtipo de bien
        /// </summary>
        /// <param name="oSubtipoBienValue"></param>
        /// <param name="oSubtipoBienFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntSubtipoBienRequest oSubtipoBienValue, EntSubtipoBienRequest oSubtipoBienFilter);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoBienModel> Get(EntSubtipoBienRequest oSubtipoBien);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien (incluyendo subiitems)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="pLoadSubtipoBienCCAA"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoBienModel> GetWithSubItems(EntSubtipoBienRequest oSubtipoBien, bool pLoadSubtipoBienCCAA);

        /// <summary>
        /// Operación para obtener un subtipo de bien
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSubtipoBienRequest GetItem(EntSubtipoBienRequest oSubtipoBien);

        /// <summary>
        /// Operación para borrar un subtipo bien
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntSubtipoBienRequest oSubtipoBien);

        /// <summary>
        /// Operación para añadir una solicitud de modificación de un subtipo de bien (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubtipoBienRequest oSubtipoBien, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginAdd by name. It must return the same long as the synchronous Add so that
        /// both forms describe the same operation.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para modificar una solicitud modificación de un subtipo de bien (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBienValue"></param>
        /// <param name="oSubtipoBienFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubtipoBienRequest oSubtipoBienValue, EntSubtipoBienRequest oSubtipoBienFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. The value request comes first and the filter request second,
        /// matching the order in the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubtipoBienRequest oSubtipoBien, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet. It returns only the top-level subtype list; regional subitems are
        /// reached through GetWithSubItems.
        /// </summary>
        List<EntSubtipoBienModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de subtipos de bien incluyendo subitems (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="pLoadSubtipoBienCCAA"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntSubtipoBienRequest oSubtipoBien, bool pLoadSubtipoBienCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetWithSubItems. The bool flag decides whether the regional CCAA subitems
        /// are loaded, and the Begin parameters must stay in the same order as the synchronous
        /// GetWithSubItems, with callback and state last.
        /// </summary>
        List<EntSubtipoBienModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener un subtipo de bien (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubtipoBienRequest oSubtipoBien, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the request type, not the model, in the same way as
        /// the synchronous GetItem.
        /// </summary>
        EntSubtipoBienRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para borrar un subtipo de bien (ASINCRONA)
        /// </summary>
        /// <param name="oSubtipoBien"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubtipoBienRequest oSubtipoBien, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. The synchronous Delete declares ValidationFaultException, so a
        /// delete can be refused by validation; the Begin form declares no faults.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
