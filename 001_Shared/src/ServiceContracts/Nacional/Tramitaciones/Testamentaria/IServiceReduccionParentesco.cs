using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// WCF contract for kinship reductions. Every operation exists twice: a synchronous form with
    /// declared faults and a Begin/End pair under the same operation name, so both forms must
    /// change together or the contract stops matching.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccionParentesco
    {
        /// <summary>
        /// Operación para añadir una reducción por parentesco
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntReduccionParentescoRequest pValues);

        /// <summary>
        /// Operación para actualizar una reducción por parentesco
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntReduccionParentescoRequest pValues, EntReduccionParentescoRequest pFilter);

        /// <summary>
        /// Operación para obtener una lista de reducciones por parentesco
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntReduccionParentescoModel> Get(EntReduccionParentescoRequest pFilter);

        /// <summary>
        /// Operación para obtener una reducción por parentesco
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntReduccionParentescoRequest GetItem(EntReduccionParentescoRequest pFilter);

        /// <summary>
        /// Operación para borrar una reducción por parentesco
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntReduccionParentescoRequest pFilter);

        /// <summary>
        /// Operación para añadir una solicitud de modificación de una reducción de parentesco (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntReduccionParentescoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is not an operation of its own; WCF pairs it with BeginAdd by name, and it
        /// returns the same value as the synchronous Add. Renaming either half breaks the pairing.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para modificar una solicitud modificación reducción de parentesco (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntReduccionParentescoRequest pValues, EntReduccionParentescoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. As in the synchronous Update, the first request carries the new
        /// values and the second selects the rows to change, so swapping them updates the wrong
        /// data.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de reducciones de parentesco (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntReduccionParentescoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet. The Begin form declares no FaultContract, so typed faults that the
        /// synchronous Get lists are not declared for this form.
        /// </summary>
        List<EntReduccionParentescoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una reducción de parentesco (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntReduccionParentescoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. Like GetItem it returns the request type, not the list model, so
        /// a single item comes back in the same shape that Add and Update accept.
        /// </summary>
        EntReduccionParentescoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para borrar una reduccion de parentesco (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntReduccionParentescoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. The synchronous Delete is the only read-free operation here that
        /// also declares ValidationFaultException, so deletes can be refused by validation.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
