/*
 * Declares the WCF contract for ProcedenciaCategoriaFichero entries with five operations: Add,
 * Update, Get, GetItem and Delete. The synchronous forms carry the fault declarations. Each also
 * has a Begin/End twin that WCF treats as the same operation, so a client proxy can offer either
 * form. Get returns lists of EntProcedenciaCategoriaFicheroModel, while the other operations
 * return the request type or a long.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceProcedenciaCategoriaFichero
    {
        #region IService

        /// <summary>
        /// A ValidationFaultException from Add reaches the client as a typed fault it can catch
        /// apart from the generic, permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero);

        /// <summary>
        /// The value request comes first and the filter request second. Both share one type, so the
        /// compiler would not catch the two arguments being swapped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFicheroValue, EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFicheroFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaCategoriaFicheroModel> Get(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero);

        /// <summary>
        /// Takes and returns the same request type, unlike Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProcedenciaCategoriaFicheroRequest GetItem(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero);

        /// <summary>
        /// Delete declares the validation fault last, whereas Add and Update declare it first;
        /// attribute order has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero);

        /// <summary>
        /// BeginAdd returns without waiting for the reply. The callback, if one is given, runs when
        /// the reply arrives, and EndAdd then yields the long result or throws the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFicheroValue, EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFicheroFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero, AsyncCallback callback, object state);
        List<EntProcedenciaCategoriaFicheroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero, AsyncCallback callback, object state);
        EntProcedenciaCategoriaFicheroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaCategoriaFicheroRequest oProcedenciaCategoriaFichero, AsyncCallback callback, object state);
        /// <summary>
        /// Must be called with the IAsyncResult returned by BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
