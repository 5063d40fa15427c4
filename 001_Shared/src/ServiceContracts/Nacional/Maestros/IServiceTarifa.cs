/*
 * Declares the WCF contract for tariffs. Besides add, update, list, fetch one and delete, it
 * offers a list that can include tariff lines, a template returned as bytes, duplication, import
 * from a byte file and two reports. Unlike the other contracts in this folder, every operation
 * takes a StreamedServiceUserToken. All but CrearPlantilla, DuplicarTarifas, ImportarTarifas and
 * GetReportResumenTarifas also take a TipoDelegacion. Each operation has a Begin/End counterpart
 * whose Begin repeats the same parameters and then adds AsyncCallback and state. Get, GetItem,
 * GetWithSubItems and CrearPlantilla are the only ones that do not declare
 * ValidationFaultException.
 */
using System;
using Shared.Security;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Shared.Tipos;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{

    /// <summary>
    /// Servicio para la entidad de tarifa
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifa
    {
        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        /// <param name="pDelegacion"> delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]

        long Add(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="oTarifaValue"></param>
        /// <param name="oTarifaFilter"></param>
        /// <param name="pDelegacion"></param>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTarifaRequest oTarifaValue, EntTarifaRequest oTarifaFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        /// <param name="pDelegacion"> delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaModel> Get(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        /// <param name="pDelegacion"> delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        EntTarifaRequest GetItem(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        /// <param name="pLoadTarifaLinea"> trae la colección tarifalinea por cada tarifa</param>
        /// <param name="pSoloVigentes"> busca todas las de fecha superior que la fecha actual</param>
        /// <param name="pDelegacion"> delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaModel> GetWithSubItems(EntTarifaRequest oTarifa, bool pLoadTarifaLinea, bool pSoloVigentes, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        /// <param name="pDelegacion"> delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// CrearPlantilla
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] CrearPlantilla(StreamedServiceUserToken userToken);

        /// <summary>
        /// Duplicar
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool DuplicarTarifas(EntTarifaDatosADuplicarModel datos, StreamedServiceUserToken userToken);

        /// <summary>
        /// Importar
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaRequest> ImportarTarifas(EntTarifaRequest pValues, Byte[] pFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener reporte de tarifa
        /// </summary>
        /// <param name="tipoTarifa">Tipo de Tarifa (ALL, NBV, GMO, PAQ)</param>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReportTarifaModel> GetReportTarifa(string tipoTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener reporte grafico de tarifa
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReportResumenTarifasModel> GetReportResumenTarifas(StreamedServiceUserToken userToken);

        #region Metodos asíncronos
        //INSERT
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Closes BeginAdd and returns the long from Add. The tariff, delegation and user token
        /// were all sent with Begin, so End takes only the IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        //UPDATE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaRequest oTarifaValue, EntTarifaRequest oTarifaFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from the update started by BeginUpdate. That Begin call received both
        /// tariff request objects, the delegation and the token.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Gives back the EntTarifaModel list for BeginGet. This plain Get takes no flags, whereas
        /// GetWithSubItems has its own pair below.
        /// </summary>
        List<EntTarifaModel> EndGet(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Hands back one EntTarifaRequest, the same type the caller passed to BeginGetItem.
        /// </summary>
        EntTarifaRequest EndGetItem(IAsyncResult asyncResult);

        //DELETE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaRequest oTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from the delete started by BeginDelete. Any fault that the synchronous
        /// Delete declares reaches the client when this method is called.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTarifaRequest oTarifa, bool pLoadTarifaLinea, bool pSoloVigentes, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes the call whose two booleans, pLoadTarifaLinea and pSoloVigentes, were fixed at
        /// Begin time. End takes no arguments that could change them, so a different combination
        /// needs a new Begin call.
        /// </summary>
        List<EntTarifaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        //CrearPlantilla
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearPlantilla(StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the template as a raw byte array. The contract fixes no format for it, so
        /// callers get only bytes and must know how to read them.
        /// </summary>
        byte[] EndCrearPlantilla(IAsyncResult asyncResult);

        //DuplicarTarifas
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDuplicarTarifas(EntTarifaDatosADuplicarModel datos, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the bool result of DuplicarTarifas. The whole EntTarifaDatosADuplicarModel and
        /// the token were sent in the Begin call.
        /// </summary>
        bool EndDuplicarTarifas(IAsyncResult asyncResult);

        //ImportarTarifas
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarTarifas(EntTarifaRequest pValues, Byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTarifaRequest list produced from the file bytes and pValues sent to
        /// BeginImportarTarifas. The result uses the request type, not EntTarifaModel as the
        /// listing calls do.
        /// </summary>
        List<EntTarifaRequest> EndImportarTarifas(IAsyncResult asyncResult);

        //GetReportTarifa
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetReportTarifa(string tipoTarifa, TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns report rows for the tipoTarifa string and the delegation given at Begin. The
        /// contract types tipoTarifa as a plain string, so it does not restrict which values a
        /// caller can send.
        /// </summary>
        List<EntReportTarifaModel> EndGetReportTarifa(IAsyncResult asyncResult);

        //GetReportResumenTarifas
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetReportResumenTarifas(StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the summary report rows. Like its synchronous form, it depends only on the user
        /// token and takes no delegation or filter.
        /// </summary>
        List<EntReportResumenTarifasModel> EndGetReportResumenTarifas(IAsyncResult asyncResult);

        #endregion
    }


}
