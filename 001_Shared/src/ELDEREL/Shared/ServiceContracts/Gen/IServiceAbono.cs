/*
 * Declares the WCF contract for abono records: synchronous add, update, get, single-item, delete
 * and date-range operations, document generation returned as bytes, a few lookups, and Begin/End
 * pairs for the query and write operations. Every synchronous operation declares permission,
 * generic and timeout faults. Add, Update, Delete and three others also declare
 * ValidationFaultException. An asynchronous call needs BeginX first, then EndX with the
 * IAsyncResult that BeginX returned.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using ELDEREL.Shared;
using ELDEREL.Shared.ServiceContracts;
using Shared.BusinessLogic.Gen;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// Only members marked OperationContract become operations; the End methods are reached through
    /// their Begin partners.
    /// </summary>
    [ServiceContract]
    public interface IServiceAbono
    {
        /// <summary>
        /// Each FaultContract names a detail type that this operation may return as a typed fault,
        /// which clients catch as FaultException of that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntAbonoRequest pValues);

        /// <summary>
        /// Both arguments share one request type, so callers must pass them in the declared order,
        /// pValues before pFilter; swapping them would still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntAbonoRequest pValues, EntAbonoRequest pFilter);

        /// <summary>
        /// The Get operations leave ValidationFaultException out of their fault list, unlike Add,
        /// Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAbonoModel> Get(EntAbonoRequest pFilter);

        /// <summary>
        /// Returns the request type, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntAbonoRequest GetItem(EntAbonoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntAbonoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAbonoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Byte[] GenerarPDF(EntAbonoRequest pFilterAbono);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Byte[] Generar(EntAbonoRequest pFilterAbono, TipoDescarga tipoDescarga);

        /// <summary>
        /// Returns nothing but is not IsOneWay, so the caller still waits for a reply and can
        /// receive any declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void VolcarAsientoDynamics(EntAbonoRequest pFilterAbono);

        /// <summary>
        /// The three flags are independent, so any combination can be asked for in one call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAbonoModel> GetWithSubItems(EntAbonoRequest pValues, Boolean pLoadLineas, Boolean pLoadDescuentosAbono, Boolean pLoadSuplidos);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        DateTime GetFechaPropuestaFacturacion(int pIdUnidadOrganizativa);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        string GetCodigoOportunidad(EntAbonoRequest abono);


        #region Métodos Asincronos

        /// <summary>
        /// AsyncPattern makes WCF drop the Begin prefix, so this pair maps to the same Add
        /// operation as the synchronous method; state comes back to the callback through
        /// IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAbonoRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Has no OperationContract, as the End half of a pair must not; pass it the IAsyncResult
        /// from BeginAdd to get the Int64 or the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAbonoRequest pValues, EntAbonoRequest pFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAbonoRequest pFilter, AsyncCallback callback, object state);

        List<EntAbonoModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAbonoRequest pFilter, AsyncCallback callback, object state);

        EntAbonoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAbonoRequest pFilter, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        List<EntAbonoModel> EndGetRange(IAsyncResult asyncResult);


        /// <summary>
        /// Of the operations beyond basic CRUD and range reads, only GetWithSubItems has an
        /// asynchronous pair.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntAbonoRequest pValues, Boolean pLoadLineas, Boolean pLoadDescuentosAbono, Boolean pLoadSuplidos, AsyncCallback callback, object state);

        List<EntAbonoModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
