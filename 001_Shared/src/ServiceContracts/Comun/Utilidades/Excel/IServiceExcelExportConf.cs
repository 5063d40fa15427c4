/*
 * Declares the WCF service contract for export configuration records of type
 * EntExcelExportConfRequest. It has five request/reply operations with their declared faults, and
 * each one is repeated as a Begin/End pair in the asynchronous programming model. WCF strips the
 * Begin prefix, so each async pair shares the operation name of its synchronous twin and must keep
 * the same parameters and result type.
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
    public interface IServiceExcelExportConf
    {
        #region Contratos sincronos

        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException, so clients can catch validation
        /// errors from these writes as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntExcelExportConfRequest oConfiguracion);

        /// <summary>
        /// Both arguments have the same request type and travel in one message under their
        /// parameter names, so renaming either one changes what clients must send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntExcelExportConfRequest oConfiguracionValue, EntExcelExportConfRequest oConfiguracionFilter);

        /// <summary>
        /// The reads declare no ValidationFaultException, so a client cannot catch a validation
        /// error from them as that typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntExcelExportConfModel> Get(EntExcelExportConfRequest oConfiguracion);

        /// <summary>
        /// The single-item read returns the request type, not the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntExcelExportConfRequest GetItem(EntExcelExportConfRequest oConfiguracion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntExcelExportConfRequest oConfiguracion);

        #endregion

        #region Contratos asincronos

        /// <summary>
        /// The callback and state arguments stay on the client and are not serialized into the
        /// message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExcelExportConfRequest oConfiguracion, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract; WCF pairs each with its Begin method by name,
        /// and calling it with the IAsyncResult from that Begin call returns the Int64 or throws
        /// the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExcelExportConfRequest oConfiguracionValue, EntExcelExportConfRequest oConfiguracionFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExcelExportConfRequest oConfiguracion, AsyncCallback callback, object state);
        List<EntExcelExportConfModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExcelExportConfRequest oConfiguracion, AsyncCallback callback, object state);
        EntExcelExportConfRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExcelExportConfRequest oConfiguracion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
