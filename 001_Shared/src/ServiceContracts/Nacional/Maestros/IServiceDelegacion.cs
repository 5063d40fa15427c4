/*
 * Declares the WCF contract for Delegacion records. Add, Update, Get, GetItem and Delete are
 * offered as blocking calls and as Begin/End pairs under the Asynchronous Programming Model. A
 * sixth operation, GetWithSubItems, is also exposed in both forms. Every operation takes a
 * TipoDelegacion argument after its request objects. Get and GetWithSubItems both return a list of
 * EntDelegacionModel, and GetItem returns one EntDelegacionRequest.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;


namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Each blocking operation declares generic, permission and timeout faults. Only the write
    /// operations add ValidationFaultException.
    /// </summary>
    [ServiceContract]
    public interface IServiceDelegacion
    {
        #region "Métodos Sincronos"

        /// <summary>
        /// The TipoDelegacion argument is passed to every operation in this contract and always
        /// comes after the request objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The Value and Filter arguments share one type and are told apart only by order, followed
        /// by the TipoDelegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntDelegacionRequest oDelegacionValue, EntDelegacionRequest oDelegacionFilter, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntDelegacionModel> Get(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntDelegacionRequest GetItem(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Delete(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// GetWithSubItems takes a Boolean, pLoadDelegacionIva, between the request and the
        /// TipoDelegacion. It returns the same model list type as Get and, like Get, declares no
        /// validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntDelegacionModel> GetWithSubItems(EntDelegacionRequest oDelegacion, Boolean pLoadDelegacionIva, TipoDelegacion pDelegacion);

        #endregion

        #region "Métodos Asíncronos"

        /// <summary>
        /// Begin methods keep the blocking parameter order and append the callback and state. The
        /// IAsyncResult they return must be passed to the matching End method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDelegacionRequest oDelegacionValue, EntDelegacionRequest oDelegacionFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        List<EntDelegacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        EntDelegacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDelegacionRequest oDelegacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// This asynchronous form of GetWithSubItems keeps the Boolean flag in the same position as
        /// the blocking call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntDelegacionRequest oDelegacion, Boolean pLoadDelegacionIva, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same list type as blocking GetWithSubItems, since both describe one
        /// operation.
        /// </summary>
        List<EntDelegacionModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
