/*
 * Declares the WCF contract for EntFacturaElectronica records: create, update, list, fetch one,
 * delete, list with optional child collections and GenerarFacturaElectronica, each with its
 * declared SOAP faults. Six of these operations have Begin/End pairs for the asynchronous
 * programming model, while GenerarFacturaElectronica is synchronous only. The shape follows
 * IServiceFactura, including the same three child-loading flags on GetWithSubItems.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// Only members tagged OperationContract, plus the End halves of async pairs, form part of the
    /// service.
    /// </summary>
    [ServiceContract]
    public interface IServiceFacturaElectronica
    {
[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Add(EntFacturaElectronicaRequest pValues);

				/// <summary>
				/// Values and filter share one type, so only their position distinguishes them.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Update(EntFacturaElectronicaRequest pValues, EntFacturaElectronicaRequest pFilter);

				/// <summary>
				/// The read operations declare no ValidationFaultException, unlike Add, Update and
				/// Delete.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntFacturaElectronicaModel> Get(EntFacturaElectronicaRequest pFilter);

				/// <summary>
				/// GetItem hands back the request type rather than EntFacturaElectronicaModel.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				EntFacturaElectronicaRequest GetItem(EntFacturaElectronicaRequest pFilter);

				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(ValidationFaultException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				Int64 Delete(EntFacturaElectronicaRequest pFilter);

				/// <summary>
				/// These flags carry the same names as in IServiceFactura.GetWithSubItems.
				/// </summary>
				[FaultContract(typeof(TimeOutException))]
				[FaultContract(typeof(PermissionNotFoundException))]
				[FaultContract(typeof(GenericFaultException))]
				[OperationContract]
				List<EntFacturaElectronicaModel> GetWithSubItems(EntFacturaElectronicaRequest pFactura, bool pLoadLineasFactura, bool pLoadDescuentosFactura, bool pLoadSuplidos);

                /// <summary>
                /// GenerarFacturaElectronica takes a request and returns Int64. It declares three
                /// fault types, without ValidationFaultException, and has no asynchronous pair.
                /// </summary>
                [FaultContract(typeof(TimeOutException))]
                [FaultContract(typeof(PermissionNotFoundException))]
                [FaultContract(typeof(GenericFaultException))]
                [OperationContract]
                Int64 GenerarFacturaElectronica(EntFacturaElectronicaRequest pFacturaReq);

                /// <summary>
                /// Each Begin method maps to the synchronous operation of the same name without the
                /// prefix, and its End method returns that operation's result type.
                /// </summary>
                [OperationContract(AsyncPattern = true)]
				IAsyncResult BeginAdd(EntFacturaElectronicaRequest pValues, AsyncCallback callback, object state);

				Int64 EndAdd(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginUpdate(EntFacturaElectronicaRequest pValues, EntFacturaElectronicaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndUpdate(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGet(EntFacturaElectronicaRequest pFilter, AsyncCallback callback, object state);

				List<EntFacturaElectronicaModel> EndGet(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetItem(EntFacturaElectronicaRequest pFilter, AsyncCallback callback, object state);

				EntFacturaElectronicaRequest EndGetItem(IAsyncResult asyncResult);

				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginDelete(EntFacturaElectronicaRequest pFilter, AsyncCallback callback, object state);

				Int64 EndDelete(IAsyncResult asyncResult);

				/// <summary>
				/// The request parameter is pFilter here but pFactura in the synchronous
				/// GetWithSubItems.
				/// </summary>
				[OperationContract(AsyncPattern = true)]
				IAsyncResult BeginGetWithSubItems(EntFacturaElectronicaRequest pFilter, bool pLoadLineasFactura, bool pLoadDescuentosFactura, bool pLoadSuplidos, AsyncCallback callback, object state);

				List<EntFacturaElectronicaModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
