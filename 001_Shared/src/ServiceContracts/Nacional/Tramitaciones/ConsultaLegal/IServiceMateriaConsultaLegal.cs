/*
 * Defines a WCF service contract with create, update, read and delete operations over request and
 * model types. The writes (Add, Update, Delete) return a long and may raise a validation fault.
 * The reads (Get, GetItem) list only timeout, generic and permission faults. Every synchronous
 * operation is mirrored by a Begin/End pair that WCF maps onto the same operation. A client may
 * therefore call either form, and the service sees the same operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.ConsultaLegal
{
    [ServiceContract]
    public interface IServiceMateriaConsultaLegal
    {
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntMateriaConsultaLegalRequest oMateriaConsultaLegal);

        /// <summary>
        /// The first argument holds the values to write and the second the filter; they share one
        /// type, so their order is not checked by the compiler.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntMateriaConsultaLegalRequest oMateriaConsultaLegalValue, EntMateriaConsultaLegalRequest oMateriaConsultaLegalFilter);

        /// <summary>
        /// Get returns a list of models, which may hold many records, while GetItem below returns a
        /// single request object.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntMateriaConsultaLegalModel> Get(EntMateriaConsultaLegalRequest oMateriaConsultaLegal);        
        
        /// <summary>
        /// The result is a request object, the same type the write operations take.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntMateriaConsultaLegalRequest GetItem(EntMateriaConsultaLegalRequest oMateriaConsultaLegal);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntMateriaConsultaLegalRequest oMateriaConsultaLegal);

        #region AsyncPatterns
        /// <summary>
        /// Follows the Begin/End asynchronous pattern: this returns at once with an IAsyncResult,
        /// and EndAdd must later be called with it to get the long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntMateriaConsultaLegalRequest oMateriaConsultaLegal, AsyncCallback callback, object state);
        /// <summary>
        /// Any fault raised by the operation reaches the caller when this End method is called, not
        /// when BeginAdd is called.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntMateriaConsultaLegalRequest oMateriaConsultaLegalValue, EntMateriaConsultaLegalRequest oMateriaConsultaLegalFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntMateriaConsultaLegalRequest oMateriaConsultaLegal, AsyncCallback callback, object state);
        List<EntMateriaConsultaLegalModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntMateriaConsultaLegalRequest oMateriaConsultaLegal, AsyncCallback callback, object state);
        EntMateriaConsultaLegalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntMateriaConsultaLegalRequest oMateriaConsultaLegal, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
