/*
 * Declares the WCF service contract for EntFicheroCarpeta records, with the same shape as the
 * Entidad contract: synchronous add, update, list, single-fetch and delete operations that carry
 * fault declarations. Matching Begin/End pairs serve asynchronous callers.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceFicheroCarpeta
    {
        /// <summary>
        /// The FaultContract attributes put these fault types into the service description, so
        /// generated clients can catch each one as a typed fault. Only the write operations list
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntFicheroCarpetaRequest oFicheroCarpeta);
        
        
        
        /// <summary>
        /// The value object holds the fields to write. The filter object, of the same request type,
        /// selects the rows that Update affects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntFicheroCarpetaRequest oFicheroCarpetaValue, EntFicheroCarpetaRequest oFicheroCarpetaFilter);
        
        
        
        /// <summary>
        /// Returns every record that matches the filter as a list of models. GetItem below returns
        /// a single request-typed object instead.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntFicheroCarpetaModel> Get(EntFicheroCarpetaRequest oFicheroCarpeta);
        
        
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntFicheroCarpetaRequest GetItem(EntFicheroCarpetaRequest oFicheroCarpeta);



        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntFicheroCarpetaRequest oFicheroCarpeta);

        #region AsyncPartten

        
        /// <summary>
        /// Follows the APM shape: the callback runs when the call completes, and the state object
        /// comes back through the returned IAsyncResult's AsyncState so callers can correlate
        /// completions.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntFicheroCarpetaRequest oFicheroCarpeta, System.AsyncCallback callback, object state);


                
        /// <summary>
        /// Must receive the IAsyncResult produced by BeginAdd. It returns the same long that the
        /// synchronous Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        
        
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFicheroCarpetaRequest oFicheroCarpetaValue, EntFicheroCarpetaRequest oFicheroCarpetaFilter, System.AsyncCallback callback, object state);
       
        
        
        long EndUpdate(IAsyncResult asyncResult);

        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFicheroCarpetaRequest oFicheroCarpeta, System.AsyncCallback callback, object state);
        
        
        
        List<EntFicheroCarpetaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFicheroCarpetaRequest oFicheroCarpeta, System.AsyncCallback callback, object state);
        
        
        EntFicheroCarpetaRequest EndGetItem(IAsyncResult asyncResult);
        
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntFicheroCarpetaRequest oFicheroCarpeta, System.AsyncCallback callback, object state);

        
        long EndDelete(IAsyncResult asyncResult);

        #endregion

    }

}
