/*
 * Declares the WCF contract for moving spreadsheet data in and out. Import takes rows as a
 * DataTable with an EntExcelConfRequest and returns a list of EntExcelLogModel entries. Export
 * takes and returns raw bytes. ExportByConfig returns nothing. Every call also carries a
 * StreamedServiceUserToken as an ordinary parameter. Import and Export each also have a Begin/End
 * pair sharing their operation name.
 */
using Generic.ExceptionFault;
using Generic.Utiles;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Utilidades.Excel;
using Shared.Security;
using System;
using System.Data;
using System.ServiceModel;

namespace Shared.ServiceContracts.Comun.Utilidades.Excel
{
    [ServiceContract]
    public interface IServiceExcelImportExport
    {
        /// <summary>
        /// DataTable can be passed because it is serializable; its whole contents travel inside the
        /// request message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntExcelLogModel> Import(DataTable pData, EntExcelConfRequest pConfig, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Byte[] Export(Byte[] pData, EntExcelExportConfRequest pFilterConfig, StreamedServiceUserToken userToken);

        /// <summary>
        /// The void result is not marked IsOneWay, so the caller still waits for a reply and can
        /// receive any of the three declared faults. This operation has no asynchronous pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ExportByConfig(Generic.Utiles.UtilesXls.ConfigExport pConfig, StreamedServiceUserToken userToken);


        //Contratos Asincronos
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImport(DataTable pData, EntExcelConfRequest pConfig, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntExcelLogModel> EndImport(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExport(Byte[] pData, EntExcelExportConfRequest pFilterConfig, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Byte[] EndExport(IAsyncResult asyncResult);
    }
}
