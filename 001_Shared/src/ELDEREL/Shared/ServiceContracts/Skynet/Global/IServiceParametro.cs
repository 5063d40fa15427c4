/*
 * Declares the WCF service contract for Parametro records, limited to add, update, query, fetch
 * one item and delete, with no date-range or sub-item operations. Each operation comes both as a
 * synchronous method and as a Begin/End pair of the asynchronous pattern mapped to the same
 * operation name. Every synchronous method declares permission, timeout and generic faults. The
 * writes also declare ValidationFaultException and return a long.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;
using Generic.ExceptionFault;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// ServiceContract exposes the interface to WCF, and clients see it under the interface name
    /// unless one is set.
    /// </summary>
    [ServiceContract]
    public interface IServiceParametro
    {   
        #region Metodos Sincronicos

        #region Add [OperationContract]

        /// <summary>
        /// A client can catch only the faults listed here as typed faults; any other error reaches
        /// it as a general fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntParametroRequest pValues);

        #endregion


        #region Update [OperationContract]

        /// <summary>
        /// The filter argument chooses the records to change, and the values argument supplies
        /// their new content.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntParametroRequest pValues, EntParametroRequest pFilter);
        #endregion


        #region Get [OperationContract]

        /// <summary>
        /// Returns EntParametroModel items, while GetItem below returns the request type.
        /// </summary>
        [OperationContract]      
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntParametroModel> Get(EntParametroRequest pFilter);
         #endregion


        #region GetItem [OperationContract]
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntParametroRequest GetItem(EntParametroRequest pFilter);
        #endregion


        #region Delete [OperationContract]

        /// <summary>
        /// Like Add and Update, Delete can report a ValidationFaultException besides the faults
        /// common to all synchronous methods.
        /// </summary>
        [OperationContract]     
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntParametroRequest pFilter);
        #endregion

        #endregion


        #region Metodos Asincronicos

        /// <summary>
        /// With AsyncPattern, WCF maps BeginAdd and EndAdd to the Add operation, so the async and
        /// sync forms share one message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParametroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Call it with the IAsyncResult that BeginAdd returned; it yields the same long as the
        /// synchronous Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParametroRequest pValues, EntParametroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParametroRequest pFilter, AsyncCallback callback, object state);
        List<EntParametroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParametroRequest pFilter, AsyncCallback callback, object state);
        EntParametroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Same rules as the other pairs: the callback and state come last, and EndDelete is found
        /// by name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParametroRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
