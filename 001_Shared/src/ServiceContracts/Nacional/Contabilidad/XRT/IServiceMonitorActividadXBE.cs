/*
 * Declares the WCF contract for the MonitorActividadXBE service: add, update, delete, list and
 * single-item reads, plus RetramitarFicheros. Each synchronous operation lists the typed faults a
 * client can catch. Each one also has a BeginX/EndX pair that WCF treats as the asynchronous form
 * of the same operation, so both forms share one message shape. A client calls BeginX with the
 * arguments, a callback and a state object, then passes the IAsyncResult it gets back to the
 * matching EndX to obtain the result or the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.XRT
{
    /// <summary>
    /// ServiceContract exposes the members marked OperationContract. The End methods need no
    /// attribute of their own, because WCF pairs each one by name with the Begin method marked
    /// AsyncPattern = true.
    /// </summary>
    [ServiceContract]
    public interface IServiceMonitorActividadXBE
    {
        /// <summary>
        /// Add returns a long. It declares permission, validation and generic faults, but not the
        /// TimeOutException that Get and GetItem declare.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividad);

        /// <summary>
        /// Both arguments have the same request type, named as value and as filter. Swapping them
        /// still compiles, so the order must be kept by hand.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Update(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividadValue, BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividadFilter);
        
        /// <summary>
        /// Get returns a list of EntMonitorActividadXBEModel, while GetItem below returns the
        /// request type instead.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel> Get(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividad);
                
        /// <summary>
        /// Takes an extra bool flag. Only permission and generic faults are declared, so validation
        /// and timeout faults are not part of this operation's contract.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel> GetWithSubItems(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividad, bool pLoadMonitorActividad);
        
        /// <summary>
        /// Returns a single EntMonitorActividadXBERequest rather than a model object.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest GetItem(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividad);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorActividad);

        /// <summary>
        /// Takes a model object rather than a request and answers with a bool. It is the only
        /// operation in this contract that declares all four fault types.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        bool RetramitarFicheros(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel pValues);


        #region Async methods

        /// <summary>
        /// AsyncPattern = true maps BeginAdd and EndAdd onto the same Add operation. The callback
        /// and state stay on the client side and are not sent in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitor, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd. It yields the same long as Add, and
        /// a fault from the service surfaces here rather than in BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Keeps Update's value-then-filter order ahead of the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorValue, BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitorFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitor, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel> EndGet(IAsyncResult asyncResult);
        

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitor, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitor, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        
        /// <summary>
        /// The bool flag sits between the request and the callback, as in GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBERequest oMonitor, bool pLoadMonitorActividad, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel> EndGetWithSubItems(IAsyncResult asyncResult);


        /// <summary>
        /// Takes the same model type as RetramitarFicheros, and EndRetramitarFicheros returns its
        /// bool.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRetramitarFicheros(BusinessLogic.Nacional.Contabilidad.XRT.EntMonitorActividadXBEModel oCobro, AsyncCallback callback, object state);
        bool EndRetramitarFicheros(IAsyncResult asyncResult);


        #endregion
    }
}
