/*
 * Declares the WCF contract clients use to create, read, update and delete facturas. It also
 * covers fetching them with optional child collections, rendering them to byte arrays, creating
 * abonos and importing facturas and abonos from a spreadsheet. Each operation is declared
 * synchronously with the SOAP faults a client can receive. Nine of them also get a Begin/End pair
 * for the asynchronous programming model; GenerarPDF, Generar, VolcarAsientoDynamics,
 * GetFechaPropuestaFacturacion and GetCodigoOportunidad are synchronous only. The import
 * operations chain by type: LeerExcelImport yields a list of EntFacturaImportModel, the same type
 * GenerarFacturasAbonosImport takes and returns.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Tipos;

using Shared.BusinessLogic.Gen;

using System;
using System.Collections.Generic;
using System.ServiceModel;



namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// ServiceContract exposes this interface over WCF. Only members carrying OperationContract
    /// become callable operations, apart from the End half of an async pair, so a new method
    /// without that attribute is invisible to clients.
    /// </summary>
    [ServiceContract]
    public interface IServiceFactura
    {
/// <summary>
/// Each FaultContract names a detail type the service may send back as a typed SOAP fault, which a
/// client can catch as FaultException of that type.
/// </summary>
[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Add(EntFacturaRequest pValues);

				/// <summary>
				/// Both arguments are EntFacturaRequest and are told apart only by position, so
				/// swapping values and filter at a call site still compiles.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Update(EntFacturaRequest pValues, EntFacturaRequest pFilter);

				/// <summary>
				/// Get, GetItem, GetWithSubItems, GenerarPDF and Generar declare no
				/// ValidationFaultException, unlike Add, Update and Delete, so their callers handle
				/// three fault types.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntFacturaModel> Get(EntFacturaRequest pFilter);

				/// <summary>
				/// GetItem returns EntFacturaRequest, the same type callers pass as filter, not the
				/// EntFacturaModel that Get lists.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				EntFacturaRequest GetItem(EntFacturaRequest pFilter);

				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Delete(EntFacturaRequest pFilter);

				/// <summary>
				/// The three bool flags are named for lineas factura, descuentos factura and
				/// suplidos. Here the request parameter is pFactura, while BeginGetWithSubItems
				/// names it pFilter.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntFacturaModel> GetWithSubItems(EntFacturaRequest pFactura, bool pLoadLineasFactura, bool pLoadDescuentosFactura, bool pLoadSuplidos);

				/// <summary>
				/// The document comes back as one byte array, so the whole file travels in a single
				/// reply message.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				byte[] GenerarPDF(EntFacturaRequest pFactura);

				/// <summary>
				/// Generar adds a TipoDescarga argument, the only member of this contract that uses
				/// Shared.Tipos.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
                byte[] Generar(EntFacturaRequest pFactura, TipoDescarga tipoDescarga);

                /// <summary>
                /// With a void return, a client learns of failure only through one of the four
                /// declared faults.
                /// </summary>
                [FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
                void VolcarAsientoDynamics(EntFacturaRequest pFilterFactura);

				/// <summary>
				/// Unlike the other operations, this one is keyed by a plain int rather than an
				/// EntFacturaRequest.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
                DateTime GetFechaPropuestaFacturacion(int pIdUnidadOrganizativa);

                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [OperationContract]
                String CrearAbono(EntFacturaRequest pFilter);

                /// <summary>
                /// The spreadsheet arrives as raw bytes together with an Int32 pTipo, and no
                /// request object is involved.
                /// </summary>
                [FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
                List<EntFacturaImportModel> LeerExcelImport(Byte[] pExcel, Int32 pTipo);

                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [OperationContract]
                List<EntFacturaImportModel> GenerarFacturasAbonosImport(List<EntFacturaImportModel> pImportFacturasAbonos);

                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(ValidationFaultException))]
                [FaultContract(typeof(GenericFaultException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [OperationContract]
                String GetCodigoOportunidad(EntFacturaRequest factura);

                /// <summary>
                /// In each Begin/End pair, Begin carries OperationContract with AsyncPattern set
                /// and WCF maps it to the operation named without the prefix. End takes the
                /// IAsyncResult that Begin returned and yields the same result type as the
                /// synchronous version. End has no attribute of its own.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginAdd(EntFacturaRequest pValues, AsyncCallback callback, object state);

				Int64 EndAdd(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginUpdate(EntFacturaRequest pValues, EntFacturaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndUpdate(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGet(EntFacturaRequest pFilter, AsyncCallback callback, object state);

				List<EntFacturaModel> EndGet(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetItem(EntFacturaRequest pFilter, AsyncCallback callback, object state);

				EntFacturaRequest EndGetItem(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginDelete(EntFacturaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndDelete(IAsyncResult asyncResult);

				/// <summary>
				/// The three loading flags come before the callback and state, in the same order as
				/// in the synchronous GetWithSubItems.
				/// </summary>
				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetWithSubItems(EntFacturaRequest pFilter, bool pLoadLineasFactura, bool pLoadDescuentosFactura, bool pLoadSuplidos, AsyncCallback callback, object state);

				List<EntFacturaModel> EndGetWithSubItems(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginCrearAbono(EntFacturaRequest pFilter, AsyncCallback callback, object state);

                string EndCrearAbono(IAsyncResult asyncResult);

                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginLeerExcelImport(byte[] pExcel, int pTipo, AsyncCallback callback, object state);

                List<EntFacturaImportModel> EndLeerExcelImport(IAsyncResult asyncResult);

                /// <summary>
                /// The import list is sent whole as one argument, so its size bounds the request
                /// message.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
                IAsyncResult BeginGenerarFacturasAbonosImport(List<EntFacturaImportModel> pImportFacturasAbonos, AsyncCallback callback, object state);

                List<EntFacturaImportModel> EndGenerarFacturasAbonosImport(IAsyncResult asyncResult);
    }
}
