/*
 * Declares the WCF contract for CGN communication records. It offers synchronous add, update and
 * query operations, queries that also bring back error or follow-up sub-items, and four operations
 * keyed by GEXP case identifiers that return a ResponseAncert. Add, Update, Get, GetItem and
 * GetListItem also have Begin/End pairs. Every synchronous operation declares permission, generic
 * and timeout faults, and only Add and Update also declare ValidationFaultException. Get and
 * GetWithSubItem return EntComunicacionCGNModel lists, while the GetItem and GetListItem variants
 * return the request type itself.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;
using Generic.Validation;
namespace Shared.ServiceContracts.Soa
{
    /// <summary>
    /// With no arguments the contract name defaults to the interface name, so renaming the
    /// interface changes the contract that endpoint configuration and existing clients refer to.
    /// </summary>
    [ServiceContract]
    public interface IServiceComunicacionCGN
    {
        /// <summary>
        /// Clients receive a typed FaultException only for the fault detail types listed with
        /// FaultContract; any other fault reaches them untyped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntComunicacionCGNRequest pValues);

        /// <summary>
        /// Both arguments share one type, so swapping them still compiles; by their names, the
        /// first holds the values to write and the second the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntComunicacionCGNRequest pGestionValue, EntComunicacionCGNRequest pGestionFilter);
                                     
        /// <summary>
        /// No ValidationFaultException is declared for this or the other read operations, so only
        /// the three listed fault types reach clients in typed form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNModel> Get(EntComunicacionCGNRequest pGestion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntComunicacionCGNRequest GetItem(EntComunicacionCGNRequest pGestion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNRequest> GetListItem(EntComunicacionCGNRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNModel> GetWithSubItem(EntComunicacionCGNRequest pGestion, bool seguimiento); //Obtengo los errores o los seguimientos de la cgn en función del parámetro

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntComunicacionCGNRequest GetItemWithSubItem(EntComunicacionCGNRequest pGestion, bool seguimiento); //Obtengo los errores o los seguimientos de la cgn en función del parámetro

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNRequest> GetListItemWithSubItem(EntComunicacionCGNRequest pFilter, bool seguimiento); //Obtengo los errores o los seguimientos de la cgn en función del parámetro

        /// <summary>
        /// Of the eleven arguments, idExpedienteCGN is the only nullable value type, so it is the
        /// only number a caller may send as null. The result is a ResponseAncert rather than a CGN
        /// model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert AltaExpedienteFromGEXP(String codigoDelegacion, int idDelegacion, int idVertical, int idUnidadOperativa, String numeroOperacion, int idExpediente, int idProtocolo, String numeroExpediente, String numeroProtocolo, int idusuario, int? idExpedienteCGN);
        
        /// <summary>
        /// codigoFichero and codigoCarpeta are nullable and may be sent as null, while idErrorCGN
        /// and errorSubsanado always carry a value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert SubsanacionErroresFromGEXP(String numeroOperacion, int idusuario, int idErrorCGN, int? codigoFichero, int? codigoCarpeta, bool errorSubsanado, String sObservacionesEntidad);

        /// <summary>
        /// The C# compiler fills in the empty default for pObservaciones at calls made through this
        /// interface; the default is not carried in the service metadata.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert CancelarExpedienteFromGEXP(String pDelegacion, int pExpediente, int pProtocolo, int idExpedienteCGN, String pObservaciones = "");

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert AmpliacionPlazoVencimientoFromGEXP(String pDelegacion, int pExpediente, int pProtocolo, int idExpedienteCGN);

        #region Métodos Asíncronos
        /// <summary>
        /// AsyncPattern makes BeginAdd and EndAdd the asynchronous form of the operation named Add,
        /// because WCF drops the Begin prefix; a client may call either form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunicacionCGNRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract. The caller passes the IAsyncResult from BeginAdd
        /// here to receive the long result or the fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunicacionCGNRequest pValues, EntComunicacionCGNRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunicacionCGNRequest pFilter, AsyncCallback callback, object state);

        List<EntComunicacionCGNModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunicacionCGNRequest pFilter, AsyncCallback callback, object state);

        EntComunicacionCGNRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntComunicacionCGNRequest pFilter, AsyncCallback callback, object state);

        List<EntComunicacionCGNRequest> EndGetListItem(IAsyncResult asyncResult);
        #endregion
    }
}
