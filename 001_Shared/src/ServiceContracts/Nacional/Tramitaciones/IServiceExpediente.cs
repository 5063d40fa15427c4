/*
 * Declares the WCF service contract for expedientes: create, two update variants, delete, count,
 * and several reads that return a Stream, a single EntExpedienteRequest or a list of them. Every
 * synchronous and Begin method takes a TipoDelegacion and a StreamedServiceUserToken in addition
 * to its own inputs. Each synchronous method declares the typed faults it may return. The sub-item
 * reads take long runs of positional boolean flags, and their order and wire names are part of the
 * message, so client and service must share the exact signature. Some operations also have
 * Begin/End pairs in the IAsyncResult pattern, which WCF maps onto the same operation names as
 * their synchronous versions.
 */
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so WCF takes the contract name from the interface
    /// name and uses its default namespace; renaming the interface changes what clients see.
    /// </summary>
    [ServiceContract]
    public interface IServiceExpediente
    {
        /// <summary>
        /// Creates an expediente and returns a long. A client catches the declared faults as
        /// FaultException&lt;T&gt; of the listed types. ValidationFaultException is declared only
        /// on the write operations (Add, Update, UpdateFromWeb, Delete), not on reads or GetCount.
        /// MessageParameter repeating the C# name pDelegacion fixes the wire element, so renaming
        /// the C# parameter leaves the message unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Takes two request objects of the same type that are told apart only by position and by
        /// their wire names oExpedienteValue and oExpedienteFilter, so swapped arguments still
        /// compile and serialize. pOnlyTable has no MessageParameter, so its C# name is its wire
        /// name and renaming it changes the message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntExpedienteRequest oExpedienteValue, EntExpedienteRequest oExpedienteFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, bool pOnlyTable, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Has the same parameters, faults and return type as Update but is a separate operation.
        /// The contract gives the two no different inputs, so any difference between them lies in
        /// the service implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long UpdateFromWeb(EntExpedienteRequest oExpedienteValue, EntExpedienteRequest oExpedienteFilter, [MessageParameter(Name = "pDelegacion")] TipoDelegacion pDelegacion, bool pOnlyTable, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Returns the result as a raw Stream instead of typed objects, so the caller must know the
        /// format the service writes and should dispose the stream after reading it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Stream Get(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Twenty-five positional boolean flags follow pDelegacion, each asking for one kind of
        /// sub-item. A client that shifts a flag by one place still compiles but loads the wrong
        /// data. The explicit names keep the wire elements stable if the C# names change; for
        /// example, pLoadActividades travels as pLoadExpedienteActividad.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetWithSubItems(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pLoadProtocolos")]bool pLoadProtocolos, [MessageParameter(Name = "pLoadProtocoloNotario")]bool pLoadProtocoloNotario, [MessageParameter(Name = "pLoadProtocoloOtros")]bool pLoadProtocoloOtros, [MessageParameter(Name = "pLoadProtocoloHacienda")]bool pLoadProtocoloHacienda, [MessageParameter(Name = "pLoadProtocoloGestion")]bool pLoadProtocoloGestion, [MessageParameter(Name = "pLoadProtocoloRegistro")]bool pLoadProtocoloRegistro, [MessageParameter(Name = "pLoadProtocoloPagoRegistro")]bool pLoadProtocoloPagoRegistro, [MessageParameter(Name = "pLoadProtocoloSubsanacion")]bool pLoadProtocoloSubsanacion, [MessageParameter(Name = "pLoadProtocoloInforme600")]bool pLoadProtocoloInforme600, [MessageParameter(Name = "pLoadProtocoloInforme600Sujetos")]bool pLoadProtocoloInforme600Sujetos, [MessageParameter(Name = "pLoadProtocoloInforme600Bienes")]bool pLoadProtocoloInforme600Bienes, [MessageParameter(Name = "pLoadProtocoloInforme600Transmitentes")] bool pLoadProtocoloInforme600Transmitentes, [MessageParameter(Name = "pLoadProtocoloInforme600FicherosExtra")] bool pLoadProtocoloInforme600FicherosExtra, [MessageParameter(Name = "pLoadObservaciones")]bool pLoadObservaciones, [MessageParameter(Name = "pLoadReclamaciones")]bool pLoadReclamaciones, [MessageParameter(Name = "pLoadProtocoloConcepto")]bool pLoadProtocoloConcepto, [MessageParameter(Name = "pLoadProtocoloConceptoDesglose")]bool pLoadProtocoloConceptoDesglose, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles, [MessageParameter(Name = "pLoadSeguimiento")]bool pLoadSeguimiento, [MessageParameter(Name = "pLoadFincas")]bool pLoadFincas, [MessageParameter(Name = "pLoadProvision")]bool pLoadProvision, [MessageParameter(Name = "pLoadExpedienteActividad")]bool pLoadActividades,[MessageParameter(Name = "pLoadFicherosCarpetaNoVisibleWeb")]bool pLoadFicherosCarpetaNoVisibleWeb, [MessageParameter(Name = "pLoadFicherosContabilidad")]bool pLoadFicherosContabilidad, [MessageParameter(Name ="pLoadProtocoloItemsCotejo")]bool pLoadProtocoloItemsCotejo, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Repeats the 25 flags of GetWithSubItems in the same order and with the same wire names,
        /// then adds pLoadProtocoloTestamentaria, pLoadPersonas and pLoadFactura before the token.
        /// As a separate operation it leaves the GetWithSubItems message unchanged. No Begin/End
        /// pair is declared for it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetWithSubItemsExtra(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pLoadProtocolos")]bool pLoadProtocolos, [MessageParameter(Name = "pLoadProtocoloNotario")]bool pLoadProtocoloNotario, [MessageParameter(Name = "pLoadProtocoloOtros")]bool pLoadProtocoloOtros, [MessageParameter(Name = "pLoadProtocoloHacienda")]bool pLoadProtocoloHacienda, [MessageParameter(Name = "pLoadProtocoloGestion")]bool pLoadProtocoloGestion, [MessageParameter(Name = "pLoadProtocoloRegistro")]bool pLoadProtocoloRegistro, [MessageParameter(Name = "pLoadProtocoloPagoRegistro")]bool pLoadProtocoloPagoRegistro, [MessageParameter(Name = "pLoadProtocoloSubsanacion")]bool pLoadProtocoloSubsanacion, [MessageParameter(Name = "pLoadProtocoloInforme600")]bool pLoadProtocoloInforme600, [MessageParameter(Name = "pLoadProtocoloInforme600Sujetos")]bool pLoadProtocoloInforme600Sujetos, [MessageParameter(Name = "pLoadProtocoloInforme600Bienes")]bool pLoadProtocoloInforme600Bienes, [MessageParameter(Name = "pLoadProtocoloInforme600Transmitentes")] bool pLoadProtocoloInforme600Transmitentes, [MessageParameter(Name = "pLoadProtocoloInforme600FicherosExtra")] bool pLoadProtocoloInforme600FicherosExtra, [MessageParameter(Name = "pLoadObservaciones")]bool pLoadObservaciones, [MessageParameter(Name = "pLoadReclamaciones")]bool pLoadReclamaciones, [MessageParameter(Name = "pLoadProtocoloConcepto")]bool pLoadProtocoloConcepto, [MessageParameter(Name = "pLoadProtocoloConceptoDesglose")]bool pLoadProtocoloConceptoDesglose, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles, [MessageParameter(Name = "pLoadSeguimiento")]bool pLoadSeguimiento, [MessageParameter(Name = "pLoadFincas")]bool pLoadFincas, [MessageParameter(Name = "pLoadProvision")]bool pLoadProvision, [MessageParameter(Name = "pLoadExpedienteActividad")]bool pLoadActividades, [MessageParameter(Name = "pLoadFicherosCarpetaNoVisibleWeb")]bool pLoadFicherosCarpetaNoVisibleWeb, [MessageParameter(Name = "pLoadFicherosContabilidad")]bool pLoadFicherosContabilidad, [MessageParameter(Name = "pLoadProtocoloItemsCotejo")]bool pLoadProtocoloItemsCotejo, [MessageParameter(Name = "pLoadProtocoloTestamentaria")]bool pLoadProtocoloTestamentaria, [MessageParameter(Name = "pLoadPersonas")]bool pLoadPersonas, [MessageParameter(Name = "pLoadFactura")]bool pLoadFactura, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Returns typed EntExpedienteRequest objects in a list rather than a Stream. Its 26 flags
        /// do not line up with GetWithSubItemsExtra: four Informe600 flags use singular wire names
        /// (pLoadProtocoloInforme600Pasivo, Bien, Transmitente, FicheroExtra), and there are no
        /// folder or accounting file flags. Arguments therefore cannot be carried over from one
        /// call to the other by position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntExpedienteRequest> GetItemWithSubItems(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pLoadProtocolos")]bool pLoadProtocolos, [MessageParameter(Name = "pLoadProtocoloNotario")]bool pLoadProtocoloNotario, [MessageParameter(Name = "pLoadProtocoloOtros")]bool pLoadProtocoloOtros, [MessageParameter(Name = "pLoadProtocoloHacienda")]bool pLoadProtocoloHacienda, [MessageParameter(Name = "pLoadProtocoloGestion")]bool pLoadProtocoloGestion, [MessageParameter(Name = "pLoadProtocoloRegistro")]bool pLoadProtocoloRegistro, [MessageParameter(Name = "pLoadProtocoloPagoRegistro")]bool pLoadProtocoloPagoRegistro, [MessageParameter(Name = "pLoadProtocoloSubsanacion")]bool pLoadProtocoloSubsanacion, [MessageParameter(Name = "pLoadProtocoloInforme600")]bool pLoadProtocoloInforme600, [MessageParameter(Name = "pLoadProtocoloInforme600Pasivo")]bool pLoadProtocoloInforme600Pasivo, [MessageParameter(Name = "pLoadProtocoloInforme600Bien")]bool pLoadProtocoloInforme600Bien, [MessageParameter(Name = "pLoadProtocoloInforme600Transmitente")] bool pLoadProtocoloInforme600Transmitente, [MessageParameter(Name = "pLoadProtocoloInforme600FicheroExtra")] bool pLoadProtocoloInforme600FicheroExtra, [MessageParameter(Name = "pLoadObservaciones")]bool pLoadObservaciones, [MessageParameter(Name = "pLoadReclamaciones")]bool pLoadReclamaciones, [MessageParameter(Name = "pLoadProtocoloConcepto")]bool pLoadProtocoloConcepto, [MessageParameter(Name = "pLoadProtocoloConceptoDesglose")]bool pLoadProtocoloConceptoDesglose, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles, [MessageParameter(Name = "pLoadSeguimiento")]bool pLoadSeguimiento, [MessageParameter(Name = "pLoadFincas")]bool pLoadFincas, [MessageParameter(Name = "pLoadProvision")]bool pLoadProvision, [MessageParameter(Name = "pLoadExpedienteActividad")]bool pLoadExpedienteActividad, [MessageParameter(Name = "pLoadProtocoloItemsCotejo")]bool pLoadProtocoloItemsCotejo, [MessageParameter(Name = "pLoadProtocoloTestamentaria")]bool pLoadProtocoloTestamentaria, [MessageParameter(Name = "pLoadPersonas")]bool pLoadPersonas, [MessageParameter(Name = "pLoadFactura")]bool pLoadFactura,  StreamedServiceUserToken pUserToken);

        /// <summary>
        /// AsyncPattern = false is the default, so this is an ordinary synchronous operation.
        /// pLoadFiles comes after pUserToken, whereas the sub-item reads put their flags before the
        /// token; callers must follow this order.
        /// </summary>
        [OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntExpedienteRequest GetItem(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles);

        /// <summary>
        /// Builds its query from separate string criteria and a list of codes instead of a request
        /// object. The token parameter is named oUserToken, so its wire element differs from the
        /// pUserToken used elsewhere. pFecha is a string and the contract fixes no date format, so
        /// client and service must agree on one.
        /// </summary>
        [OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetAgendaFirmas([MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, List<string> pCodigosProcedencia, string pCodigoTerritorial, string pCodigoZona, string pCodigoOficina, string pFecha, string pCodigoExpediente, string pAsistenteFirma, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Puts pDelegacion before the request object, the reverse of Get, and sends the request
        /// under the wire name pExpediente.
        /// </summary>
        [OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetBusquedaEspecifica([MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pExpediente")]EntExpedienteRequest pExpediente, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Declares ValidationFaultException like Add and Update, and returns a long like the other
        /// write operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Takes the same request object as Get but returns a long instead of a Stream. It declares
        /// no ValidationFaultException and has no Begin/End pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long GetCount(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);



        #region Async Methods
        /// <summary>
        /// With AsyncPattern = true, WCF drops the Begin prefix, so BeginAdd and EndAdd describe
        /// the same Add operation as the synchronous method and must keep its parameter names and
        /// order. callback and state are not sent; they stay with the local call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract, as WCF requires. EndAdd receives the
        /// IAsyncResult returned by BeginAdd and yields the long that Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same parameters as Update, in the same order, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExpedienteRequest oExpedienteValue, EntExpedienteRequest oExpedienteFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, bool pOnlyTable, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the long that Update returns once the IAsyncResult from BeginUpdate completes.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Has parameters identical to BeginUpdate; only the method name, with Begin dropped, ties
        /// it to UpdateFromWeb rather than Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateFromWeb(EntExpedienteRequest oExpedienteValue, EntExpedienteRequest oExpedienteFilter, [MessageParameter(Name = "pDelegacion")] TipoDelegacion pDelegacion, bool pOnlyTable, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdateFromWeb and yields the long that UpdateFromWeb returns.
        /// </summary>
        long EndUpdateFromWeb(IAsyncResult asyncResult);



        /// <summary>
        /// Mirrors Get; the stream comes from EndGet, not from this call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// The caller owns the Stream returned here and should dispose it once it has been read.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);


        /// <summary>
        /// Flag order and wire names must match GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pLoadProtocolos")]bool pLoadProtocolos, [MessageParameter(Name = "pLoadProtocoloNotario")]bool pLoadProtocoloNotario, [MessageParameter(Name = "pLoadProtocoloOtros")]bool pLoadProtocoloOtros, [MessageParameter(Name = "pLoadProtocoloHacienda")]bool pLoadProtocoloHacienda, [MessageParameter(Name = "pLoadProtocoloGestion")]bool pLoadProtocoloGestion, [MessageParameter(Name = "pLoadProtocoloRegistro")]bool pLoadProtocoloRegistro, [MessageParameter(Name = "pLoadProtocoloPagoRegistro")]bool pLoadProtocoloPagoRegistro, [MessageParameter(Name = "pLoadProtocoloSubsanacion")]bool pLoadProtocoloSubsanacion, [MessageParameter(Name = "pLoadProtocoloInforme600")]bool pLoadProtocoloInforme600, [MessageParameter(Name = "pLoadProtocoloInforme600Sujetos")]bool pLoadProtocoloInforme600Sujetos, [MessageParameter(Name = "pLoadProtocoloInforme600Bienes")]bool pLoadProtocoloInforme600Bienes, [MessageParameter(Name = "pLoadProtocoloInforme600Transmitentes")]bool pLoadProtocoloInforme600Transmitentes, [MessageParameter(Name = "pLoadProtocoloInforme600FicherosExtra")]bool pLoadProtocoloInforme600FicherosExtra, [MessageParameter(Name = "pLoadObservaciones")]bool pLoadObservaciones, [MessageParameter(Name = "pLoadReclamaciones")]bool pLoadReclamaciones, [MessageParameter(Name = "pLoadProtocoloConcepto")]bool pLoadProtocoloConcepto, [MessageParameter(Name = "pLoadProtocoloConceptoDesglose")]bool pLoadProtocoloConceptoDesglose, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles, [MessageParameter(Name = "pLoadSeguimiento")]bool pLoadSeguimiento, [MessageParameter(Name = "pLoadFincas")]bool pLoadFincas, [MessageParameter(Name = "pLoadProvision")]bool pLoadProvision, [MessageParameter(Name = "pLoadExpedienteActividad")]bool pLoadActividades, [MessageParameter(Name = "pLoadFicherosCarpetaNoVisibleWeb")]bool pLoadFicherosCarpetaNoVisibleWeb, [MessageParameter(Name = "pLoadFicherosContabilidad")]bool pLoadFicherosContabilidad, [MessageParameter(Name = "pLoadProtocoloItemsCotejo")]bool pLoadProtocoloItemsCotejo, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same Stream as GetWithSubItems and must receive the IAsyncResult from
        /// BeginGetWithSubItems.
        /// </summary>
        Stream EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the GetItem order, with pLoadFiles after pUserToken, ahead of callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, [MessageParameter(Name = "pLoadFiles")]bool pLoadFiles, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the single EntExpedienteRequest that GetItem returns.
        /// </summary>
        EntExpedienteRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetAgendaFirmas, including the wire name oUserToken for the token.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetAgendaFirmas([MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, List<string> pCodigosProcedencia, string pCodigoTerritorial, string pCodigoZona, string pCodigoOficina, string pFecha, string pCodigoExpediente, string pAsistenteFirma, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetAgendaFirmas and yields its Stream.
        /// </summary>
        Stream EndGetAgendaFirmas(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps pDelegacion ahead of pExpediente, matching GetBusquedaEspecifica.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetBusquedaEspecifica([MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, [MessageParameter(Name = "pExpediente")]EntExpedienteRequest pExpediente, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetBusquedaEspecifica and yields its Stream.
        /// </summary>
        Stream EndGetBusquedaEspecifica(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExpedienteRequest oExpediente, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete. GetCount, GetWithSubItemsExtra and GetItemWithSubItems have no
        /// Begin/End pairs in this contract.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

    }
}
