/*
 * Declares the WCF contract for export field mappings, built on EntExcelExportMapeoRequest and
 * EntExcelExportMapeoModel. Each synchronous operation has a matching Begin/End pair in the
 * asynchronous programming model. Because WCF maps BeginX/EndX onto operation X, the pair and the
 * synchronous method describe one message exchange and must keep their signatures in step.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Utilidades.Excel;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Comun.Utilidades.Excel
{
    [ServiceContract]
    public interface IServiceExcelExportMapeo
    {
        #region Contratos sincronos

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntExcelExportMapeoRequest oCamposMapeo);

        /// <summary>
        /// The value and filter objects are separate parameters of one type; their names are the
        /// message element names, so renaming them breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntExcelExportMapeoRequest oCamposMapeoValue, EntExcelExportMapeoRequest oCamposMapeoFilter);

        /// <summary>
        /// Only the writing operations list ValidationFaultException; Get and GetItem declare the
        /// permission and generic faults alone.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntExcelExportMapeoModel> Get(EntExcelExportMapeoRequest oCamposMapeo);

        /// <summary>
        /// The result is typed as the request class, unlike Get, which returns model objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntExcelExportMapeoRequest GetItem(EntExcelExportMapeoRequest oCamposMapeo);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntExcelExportMapeoRequest oCamposMapeo);

        #endregion

        #region Contratos asincronos

        /// <summary>
        /// The callback and state arguments are used only on the calling side and add nothing to
        /// the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExcelExportMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract of its own and is found by name from BeginAdd; it takes
        /// the IAsyncResult returned by BeginAdd and yields the Int64 result or the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// BeginUpdate keeps the two request parameters in the same order as Update, followed by
        /// the callback and state arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExcelExportMapeoRequest oCamposMapeoValue, EntExcelExportMapeoRequest oCamposMapeoFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExcelExportMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        List<EntExcelExportMapeoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExcelExportMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        EntExcelExportMapeoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExcelExportMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
