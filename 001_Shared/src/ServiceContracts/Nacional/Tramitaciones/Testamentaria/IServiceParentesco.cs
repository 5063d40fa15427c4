/*
 * Declares the WCF service contract for Parentesco records. It has six operations: add, update,
 * list, a list variant with an extra boolean, fetch one and delete, each taking
 * EntParentescoRequest. Every operation has a Begin/End pair that WCF matches to the synchronous
 * operation by name, so each pair shares its twin's parameters and result. Only the three
 * operations that write declare ValidationFaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceParentesco
    {
        #region "Getters and Setters"
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntParentescoRequest oParentesco);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntParentescoRequest oParentescoValue, EntParentescoRequest oParentescoFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntParentescoModel> Get(EntParentescoRequest oParentesco);

        /// <summary>
        /// GetWithSubItems takes the same request as Get plus the boolean pLoadParentescoCCAA, and
        /// returns the same list type as Get. Its faults are the same three that Get declares.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntParentescoModel> GetWithSubItems(EntParentescoRequest oParentesco, bool pLoadParentescoCCAA);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntParentescoRequest GetItem(EntParentescoRequest oParentesco);

        /// <summary>
        /// Delete declares ValidationFaultException along with the three common fault types, as Add
        /// and Update do, and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntParentescoRequest oParentesco);
        #endregion

        #region "Async"
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParentescoRequest oParentesco, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParentescoRequest oParentescoValue, EntParentescoRequest oParentescoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParentescoRequest oParentesco, AsyncCallback callback, object state);
        List<EntParentescoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The boolean sits between the request and the callback and state, matching
        /// GetWithSubItems' parameter order. WCF requires the matched synchronous and asynchronous
        /// forms to have the same parameters, so adding to one means adding to the other.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntParentescoRequest oParentesco, bool pLoadParentescoCCAA, AsyncCallback callback, object state);
        List<EntParentescoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParentescoRequest oParentesco, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns EntParentescoRequest, the type GetItem returns, not
        /// EntParentescoModel.
        /// </summary>
        EntParentescoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParentescoRequest oParentesco, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
