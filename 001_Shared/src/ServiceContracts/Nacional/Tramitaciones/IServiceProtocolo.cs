using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// Interface Servicio Protocolo
    /// </summary>
    [ServiceContract]
    public interface IServiceProtocolo
    {
        /// <summary>
        /// Adds a protocolo and returns an Int64. Every call to this service carries a
        /// StreamedServiceUserToken next to the delegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// oProtocoloValue holds the new values and oProtocoloFilter selects the row to change.
        /// Both are EntProtocoloRequest objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntProtocoloRequest oProtocoloValue, EntProtocoloRequest oProtocoloFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Extrae todos los datos que pueda tener un protocolo presentado en una fecha,
        /// delegación y tipo de delegación, devuelve lista de resultados protocolos o mensaje de error.
        /// </summary>
        /// <param name="oProtocolo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Stream Get(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Extrae todos los datos que pueda tener un protocolo presentado en una fecha,
        /// delegación y tipo de delegación pero solo devuelve un resultado, si hubiera mas
        /// de uno devolvería un error.
        /// </summary>
        /// <param name="oProtocolo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloRequest GetItem(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Deletes the protocolos that match oProtocolo within pDelegacion. It can fail with
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Unlike Get, which returns a Stream, GetListItem returns the typed list. It has no
        /// asynchronous form in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntProtocoloRequest> GetListItem(EntProtocoloRequest pFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Extrae todos los datos que pueda tener un protocolo presentado en una fecha,
        /// delegación y tipo de delegación, devuelve lista de resultados protocolos
        /// y sus complementos, si no se informan se cargan todos.
        /// </summary>
        /// <param name="pFilter"></param> filtro
        /// <param name="pDelegacion"></param> delegacion
        /// <param name="pProtocoloOtros"></param>
        /// <param name="pProtocoloRegistro"></param>
        /// <param name="pProtocoloPagoRegistro"></param>
        /// <param name="pProtocoloSubsanacion"></param>
        /// <param name="pProtocoloNotario"></param>
        /// <param name="pProtocoloHacienda"></param>
        /// <param name="pProtocoloGestion"></param>
        /// <param name="pProtocoloInforme600"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntProtocoloRequest> GetListItemWithSubItems(EntProtocoloRequest pFilter, TipoDelegacion pDelegacion, Boolean pProtocoloOtros, Boolean pProtocoloRegistro, Boolean pProtocoloPagoRegistro, Boolean pProtocoloSubsanacion, Boolean pProtocoloNotario, Boolean pProtocoloHacienda, Boolean pProtocoloGestion, Boolean pProtocoloInforme600, Boolean pProtocoloInforme600Bien, Boolean pProtocoloInforme600Transmitente, Boolean pProtocoloInform600Pasivo, Boolean pProtocoloInforme600FicheroExtra, Boolean pProtocoloConcepto, Boolean pProtocoloConceptoDesglose, Boolean pExpedienteActividad, Boolean pProtocoloItemsCotejo, Boolean pProtocoloTestamentaria, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Devuelve un protocolo con todos sus parametros rellenados con parámetros que hayan
        /// sido adjuntados en la petición.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Stream GetWithSubItems(EntProtocoloRequest oProtocolo, Boolean pProtocoloOtros, Boolean pProtocoloRegistro, Boolean pLoadProtocoloSubsanacion, Boolean pProtocoloPagoRegistro, Boolean pProtocoloNotario, Boolean pProtocoloHacienda, Boolean pProtocoloGestion, Boolean pProtocoloInforme600, Boolean pProtocoloInforme600Bien, Boolean pProtocoloInforme600Transmitente, Boolean pProtocoloInform600Pasivo, Boolean pProtocoloInforme600FicheroExtra, Boolean pProtocoloConcepto, Boolean pProtocoloConceptoDesglose, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        #region Async
        /// <summary>
        /// BeginAdd keeps Add's parameters, including pUserToken, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The argument order value, filter, delegacion, token must match Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloRequest oProtocoloValue, EntProtocoloRequest oProtocoloFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet returns a Stream like Get, so the caller reads and closes it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Stream EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetItem returns one EntProtocoloRequest, matching GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        EntProtocoloRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// EndDelete returns Int64 to match Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloRequest oProtocolo, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// The flags must keep exactly the order used by GetWithSubItems. Here
        /// pLoadProtocoloSubsanacion comes before pProtocoloPagoRegistro, which is not the same
        /// order GetListItemWithSubItems uses.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProtocoloRequest oProtocolo, Boolean pProtocoloOtros, Boolean pProtocoloRegistro, Boolean pLoadProtocoloSubsanacion, Boolean pProtocoloPagoRegistro, Boolean pProtocoloNotario, Boolean pProtocoloHacienda, Boolean pProtocoloGestion, Boolean pProtocoloInforme600, Boolean pProtocoloInforme600Bien, Boolean pProtocoloInforme600Transmitente, Boolean pProtocoloInform600Pasivo, Boolean pProtocoloInforme600FicheroExtra, Boolean pProtocoloConcepto, Boolean pProtocoloConceptoDesglose, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns a Stream, matching GetWithSubItems.
        /// </summary>
        Stream EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
