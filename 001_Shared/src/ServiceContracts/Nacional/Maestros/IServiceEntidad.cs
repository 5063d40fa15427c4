/*
 * Declares the WCF service contract for Entidad records: synchronous add, update, list,
 * single-fetch and delete operations, each tagged with the fault types it can return to clients.
 * It also declares Begin/End pairs that expose the same operations to asynchronous callers under
 * the same operation names.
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
    public interface IServiceEntidad
    {
        
        
        /// <summary>
        /// Add, Update and Delete also declare ValidationFaultException, so clients can catch
        /// validation failures as typed faults. Get and GetItem declare only the other three.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntEntidadRequest oEntidad);
        
        
        
        /// <summary>
        /// Both arguments share one request type: the first carries the new values and the second
        /// selects which records change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntEntidadRequest oEntidadValue, EntEntidadRequest oEntidadFilter);
        
        
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        
        List<EntEntidadModel> Get(EntEntidadRequest oEntidad);

        
        
        /// <summary>
        /// Returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEntidadRequest GetItem(EntEntidadRequest oEntidad);
        

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEntidadRequest oEntidad);

        #region AsyncPartten


         /// <summary>
         /// Each BeginX with AsyncPattern = true pairs with the EndX after it. WCF maps the pair to
         /// operation X, so it shares the synchronous operation's name and messages.
         /// </summary>
         [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEntidadRequest oEntidad, System.AsyncCallback callback, object state);



        /// <summary>
        /// End methods carry no OperationContract attribute. The caller passes the IAsyncResult
        /// from the matching Begin call and gets the synchronous result type back.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEntidadRequest oEntidadValue, EntEntidadRequest oEntidadFilter, System.AsyncCallback callback, object state);



        long EndUpdate(IAsyncResult asyncResult);
         

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEntidadRequest oEntidad, System.AsyncCallback callback, object state);

          
        List<EntEntidadModel> EndGet(IAsyncResult asyncResult);

         [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEntidadRequest oEntidad, System.AsyncCallback callback, object state);
         
        
        EntEntidadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEntidadRequest oEntidad, System.AsyncCallback callback, object state);
        

        long EndDelete(IAsyncResult asyncResult);
        
        
        #endregion

    }

}
