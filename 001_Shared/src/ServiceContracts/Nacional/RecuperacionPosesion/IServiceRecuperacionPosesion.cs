/*
 * Declares the WCF contract for RecuperacionPosesion records: create, read, update and delete,
 * reads that can also load related items, Excel workbook import in a summary and a detail form,
 * synchronisation of the imported rows, expediente creation and liquidation, and Excel export.
 * Every operation also takes a StreamedServiceUserToken, placed after the business arguments and,
 * in the Begin methods, before the callback and state. The list types returned by the two Excel
 * reads match the inputs of SincronizarOperaciones and ActualizarDetalleOperaciones, and the model
 * lists returned by the reads match the input of CrearExcelExportacion. Each operation has a
 * Begin/End pair that WCF maps to it by name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceRecuperacionPosesion
    {
        /// <summary>
        /// Add, Update, Delete and the import, synchronisation and expediente operations declare
        /// ValidationFaultException; the read and export operations declare only the timeout,
        /// permission and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Value and filter share one request type and both precede the token; swapping the first
        /// two arguments still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntRecuperacionPosesionRequest oRecuperacionPosesionValue, EntRecuperacionPosesionRequest oRecuperacionPosesionFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionPosesionModel> Get(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Same request and result types as Get, plus two flags named for Deudor and Seguimiento
        /// sub-items; with both false the call has the same arguments as Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionPosesionModel> GetWithSubItems(EntRecuperacionPosesionRequest oRecuperacionPosesion, bool pLoadDeudor, bool pLoadSeguimiento, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns one request object rather than a model, so the result fits the parameter of
        /// Update, Delete, CrearExpediente or LiquidarExpediente.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntRecuperacionPosesionRequest GetItem(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken);

        /// <summary>
        /// The workbook travels whole as a byte array inside the message, so its size is bounded by
        /// the binding's message and array limits; SincronizarOperaciones takes an int of the same
        /// name together with this call's result type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionPosesionImportModel> LeerExcelResumen(byte[] pExcel, int pCodigoProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Unlike the summary read it takes no pCodigoProcedencia; ActualizarDetalleOperaciones
        /// takes that int together with the detail list type returned here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionPosesionImportDetalleModel> LeerExcelDetalle(byte[] pExcel, StreamedServiceUserToken userToken);

        /// <summary>
        /// A void operation without IsOneWay still gets a reply message, so the caller waits for
        /// completion and receives any declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        void SincronizarOperaciones(List<EntRecuperacionPosesionImportModel> pListRecuperacionImporte, int pCodigoProcedencia, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        void ActualizarDetalleOperaciones(List<EntRecuperacionPosesionImportDetalleModel> pListImporteDetalle, int pCodigoProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a bool where Add returns a long; the contract itself does not say what false
        /// means.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        bool CrearExpediente(EntRecuperacionPosesionRequest pRecuperacionPosesion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Void like the synchronisation calls, so success is shown only by returning without a
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        void LiquidarExpediente(EntRecuperacionPosesionRequest pValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// Same parameters and result type as Get; any difference in what it fills in lies in the
        /// implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionPosesionModel> GetResumido(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the model list that Get, GetWithSubItems or GetResumido return and sends back the
        /// workbook as a byte array, the same form the two Excel reads accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        byte[] CrearExcelExportacion(List<EntRecuperacionPosesionModel> pListaOperaciones, StreamedServiceUserToken userToken);

        /// <summary>
        /// Begin methods keep the blocking parameters, token included, and append the callback and
        /// state object; WCF strips the Begin prefix to map this to Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// Must be given the IAsyncResult from BeginAdd and returns what the blocking Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntRecuperacionPosesionRequest oRecuperacionPosesionValue, EntRecuperacionPosesionRequest oRecuperacionPosesionFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntRecuperacionPosesionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Both flags and the token sit before the callback, in the same order as in
        /// GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntRecuperacionPosesionRequest oRecuperacionPosesion, bool pLoadDeudor, bool pLoadSeguimiento, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntRecuperacionPosesionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        EntRecuperacionPosesionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The byte array goes in the request message here too, so the async form has the same size
        /// limits as the blocking call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerExcelResumen(byte[] pExcel, int pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntRecuperacionPosesionImportModel> EndLeerExcelResumen(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerExcelDetalle(byte[] pExcel, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntRecuperacionPosesionImportDetalleModel> EndLeerExcelDetalle(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSincronizarOperaciones(List<EntRecuperacionPosesionImportModel> pListRecuperacionImporte, int pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns nothing, but calling it is still how the caller learns that the operation
        /// finished or raised a fault.
        /// </summary>
        void EndSincronizarOperaciones(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarDetalleOperaciones(List<EntRecuperacionPosesionImportDetalleModel> pListImporteDetalle, int pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        void EndActualizarDetalleOperaciones(IAsyncResult asyncResult);

        /// <summary>
        /// The bool result of CrearExpediente is read through EndCrearExpediente, not from this
        /// method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExpediente(EntRecuperacionPosesionRequest pRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        bool EndCrearExpediente(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLiquidarExpediente(EntRecuperacionPosesionRequest pValue, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        void EndLiquidarExpediente(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetResumido(EntRecuperacionPosesionRequest oRecuperacionPosesion, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntRecuperacionPosesionModel> EndGetResumido(IAsyncResult asyncResult);

        /// <summary>
        /// The exported workbook bytes come back through EndCrearExcelExportacion once the call
        /// completes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExcelExportacion(List<EntRecuperacionPosesionModel> pListaOperaciones, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        byte[] EndCrearExcelExportacion(IAsyncResult asyncResult);
    }
}
