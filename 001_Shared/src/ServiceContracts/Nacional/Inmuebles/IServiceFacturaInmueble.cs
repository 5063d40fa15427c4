/*
 * Declares the WCF service contract for invoices on properties. It covers plain CRUD, bulk insert
 * and loading with sub-items, plus accepting, crediting and re-invoicing proposals. It also covers
 * finding and invoicing billable items from EntFacturacionGEN types, and rendering documents as
 * byte arrays. Only part of the operations have a Begin/End pair under the asynchronous pattern;
 * the rest are offered only synchronously. Every synchronous operation declares time-out, generic
 * and permission faults, and most also declare ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles.GEN;
using Shared.BusinessLogic.Nacional.Inmuebles.Brivetro;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceFacturaInmueble
    {
        #region SYNCHRONOUS CALL
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntFacturaInmuebleRequest oFacturaInmueble);

        /// <summary>
        /// AddList returns nothing, so unlike Add the caller receives no long per inserted request.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void AddList(List<EntFacturaInmuebleRequest> oListFacturaInmueble);

        /// <summary>
        /// Update takes two requests of the same type, one named for the values to write and one
        /// for the filter selecting the invoices to change.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntFacturaInmuebleRequest oFacturaInmuebleValue, EntFacturaInmuebleRequest oFacturaInmuebleFilter);

        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaInmuebleModel> Get(EntFacturaInmuebleRequest oFacturaInmueble);

        /// <summary>
        /// GetItem returns the request type rather than EntFacturaInmuebleModel, so its result has
        /// the same type as the arguments of Update and Delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntFacturaInmuebleRequest GetItem(EntFacturaInmuebleRequest oFacturaInmueble);

        /// <summary>
        /// GetWithSubItems returns the same model list as Get. The pLoadLineasPropuesta flag is
        /// named for whether proposal lines are loaded as well.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaInmuebleModel> GetWithSubItems(EntFacturaInmuebleRequest pFilter, bool pLoadLineasPropuesta);

        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntFacturaInmuebleRequest oFacturaInmueble);

        /// <summary>
        /// AceptarPropuestas is selected by a request filter and returns one result model per entry
        /// rather than a single flag.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturacionGENAceptacionPropuestasResultModel> AceptarPropuestas(EntFacturaInmuebleRequest pFilter);

        /// <summary>
        /// ObtenerGestionesFacturablesGEN returns models of the same type that
        /// CrearFacturasGestionesFacturables takes as its first argument, so its output can feed
        /// that call.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturacionGENGestionFacturableModel> ObtenerGestionesFacturablesGEN(EntFacturacionGENGestionFacturableFilterModel filter);

        /// <summary>
        /// WCF serializes the arguments by value, so any change the service makes to the
        /// BindingList arguments does not reach the caller's lists. Only the returned result list
        /// comes back.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturacionGENGestionFacturableResultModel> CrearFacturasGestionesFacturables(List<EntFacturacionGENGestionFacturableModel> mGestionesFacturables,
                                                                                      BindingList<EntFacturacionGENFacturaModel> mFacturas,
                                                                                      BindingList<EntFacturacionGENAbonoModel> mAbonos,
                                                                                      int codigoProcedencia,
                                                                                      bool aceptarPropuestas);

        /// <summary>
        /// AbonarPropuestaFacturada and RefacturarPropuesta report their outcome only as a bool, so
        /// a caller learns whether the action happened but not on which records.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool AbonarPropuestaFacturada(EntFacturaInmuebleRequest pFilter);

        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool RefacturarPropuesta(EntFacturaInmuebleRequest pFilter);

        /// <summary>
        /// Unlike Get, GetModeloFactura and GetFacturaLiquidacionSuplidos are read operations that
        /// declare ValidationFaultException, so a filter can be rejected with a typed validation
        /// fault.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        EntModeloFacturaModel GetModeloFactura(EntFacturaInmuebleRequest pValues);

        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntDetalleFacturacionPedidoModel> GetFacturaLiquidacionSuplidos(EntFacturaInmuebleRequest pValues);

        /// <summary>
        /// GenerarPDF and Generar return the rendered document as raw bytes and declare no
        /// ValidationFaultException. Generar also takes a TipoDescarga that the service receives
        /// alongside the period string.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GenerarPDF(EntFacturaInmuebleRequest pFilterFacturaInmueble, string pPeriodo);

        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] Generar(EntFacturaInmuebleRequest pFilterFacturaInmueble, TipoDescarga tipoDescarga, string pPeriodo);
        #endregion

        #region ASYNCHRONOUS CALL
        /// <summary>
        /// Each Begin method takes the synchronous arguments plus a callback and a state object,
        /// and its End method must receive the returned IAsyncResult. Pairs whose name matches a
        /// synchronous operation share that operation rather than adding a new one.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntFacturaInmuebleRequest oFacturaInmueble, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// EndAddList returns void, so calling it only completes the operation and surfaces any
        /// fault from AddList.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddList(List<EntFacturaInmuebleRequest> oListFacturaInmueble, AsyncCallback callback, object state);
        void EndAddList(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFacturaInmuebleRequest oFacturaInmuebleValue, EntFacturaInmuebleRequest oFacturaInmuebleFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFacturaInmuebleRequest oFacturaInmueble, AsyncCallback callback, object state);
        List<EntFacturaInmuebleModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFacturaInmuebleRequest oFacturaInmueble, AsyncCallback callback, object state);
        EntFacturaInmuebleRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntFacturaInmuebleRequest pFilter, bool pLoadLineasPropuesta, AsyncCallback callback, object state);
        List<EntFacturaInmuebleModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntFacturaInmuebleRequest oFacturaInmueble, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// This pair is named AceptarPropuesta, without the trailing s of AceptarPropuestas. It
        /// therefore maps to an operation of its own that takes a single request and ends with a
        /// long, not the result list of the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAceptarPropuesta(EntFacturaInmuebleRequest oFacturaInmueble, AsyncCallback callback, object state);
        long EndAceptarPropuesta(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtenerGestionesFacturablesGEN(EntFacturacionGENGestionFacturableFilterModel filter, AsyncCallback callback, object state);
        List<EntFacturacionGENGestionFacturableModel> EndObtenerGestionesFacturablesGEN(IAsyncResult asyncResult);

        /// <summary>
        /// EndGenerarPDF yields the same byte array as the synchronous GenerarPDF for the same
        /// filter and period.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarPDF(EntFacturaInmuebleRequest pFilterFacturaInmueble, string pPeriodo, AsyncCallback callback, object state);
        byte[] EndGenerarPDF(IAsyncResult asyncResult);
        #endregion
    }
}
