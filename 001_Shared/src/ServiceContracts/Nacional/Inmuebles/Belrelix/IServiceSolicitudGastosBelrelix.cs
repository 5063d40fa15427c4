/*
 * Declares the WCF contract for expense and provision records exchanged as lists of
 * EntSolicitudGastosBelrelixModel or as raw file bytes. Two operations return lists from filter
 * values. Two build file bytes from lists. Two parse file bytes into lists, and three take a list
 * and return nothing. Every operation takes a StreamedServiceUserToken, and each has a Begin/End
 * twin that WCF folds into the operation with the same name.
 */
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// Operations that only read or parse declare no ValidationFaultException, while every
    /// operation that takes a list to write or turn into a file declares it.
    /// </summary>
    [ServiceContract]
    public interface IServiceSolicitudGastosBelrelix
    {
        /// <summary>
        /// The token sits in the middle of the parameter list, between fechaDevengo and
        /// tipoOrganismo, rather than last. Callers must pass arguments in exactly this order.
        /// codigoCliente is a non-nullable int, so a value always has to be supplied.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSolicitudGastosBelrelixModel> GetPagosPendienteSolicitar(Field fechaVencimiento, string codigoNumeroProvision, string codigoGrupoServicio, Field fechaDevengo, StreamedServiceUserToken userToken,
            string tipoOrganismo, string codigoOrganismo, int codigoCliente);

        /// <summary>
        /// Turns the given records into file content, returned whole as a byte array.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GenerarFicheroGastos(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken);


        #region Acciones sobre los Ficheros

        /// <summary>
        /// Returns nothing; the only outcome a client sees is completion or one of the four
        /// declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizarSuplidos(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Parses an uploaded file given as bytes into records. As a read operation, it lists only
        /// three fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSolicitudGastosBelrelixModel> LeerFicheroProvisionesAutorizadas(byte[] pFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Has the same shape and faults as LeerFicheroProvisionesAutorizadas: a byte array in and
        /// a record list out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSolicitudGastosBelrelixModel> LeerFicheroProvisionesGastosRechazados(byte[] pFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Writes back a list of records and returns nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizarAceptados(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizarRechazados(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes EntProvisionModel items rather than EntSolicitudGastosBelrelixModel items, unlike
        /// the other file operations in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GenerarFicheroProvisiones(List<EntProvisionModel> pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Filters by an EntInmueblesGestionPagoRequest object rather than the separate Field and
        /// string arguments that GetPagosPendienteSolicitar takes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSolicitudGastosBelrelixModel> GetPagosPosiblesAnular(EntInmueblesGestionPagoRequest entFilter, StreamedServiceUserToken userToken);

        #endregion

        #region Metodos Asincornos

        /// <summary>
        /// Keeps the synchronous parameter order, with the token still between fechaDevengo and
        /// tipoOrganismo. Callback and state are appended last.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosPendienteSolicitar(Field fechaVencimiento, string codigoNumeroProvision, string codigoGrupoServicio, Field fechaDevengo, StreamedServiceUserToken userToken, string tipoOrganismo,
                string codigoOrganismo, int codigoCliente, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list the synchronous GetPagosPendienteSolicitar would return, and
        /// throws any fault the operation raised.
        /// </summary>
        List<EntSolicitudGastosBelrelixModel> EndGetPagosPendienteSolicitar(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroGastos(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        byte[] EndGenerarFicheroGastos(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarSuplidos(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        void EndActualizarSuplidos(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFicheroProvisionesAutorizadas(byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntSolicitudGastosBelrelixModel> EndLeerFicheroProvisionesAutorizadas(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFicheroProvisionesGastosRechazados(byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntSolicitudGastosBelrelixModel> EndLeerFicheroProvisionesGastosRechazados(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarAceptados(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        void EndActualizarAceptados(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarRechazados(List<EntSolicitudGastosBelrelixModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        void EndActualizarRechazados(IAsyncResult asyncResult);


        /// <summary>
        /// Mirrors the synchronous GenerarFicheroProvisiones, so it also takes EntProvisionModel
        /// items rather than EntSolicitudGastosBelrelixModel.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroProvisiones(List<EntProvisionModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        byte[] EndGenerarFicheroProvisiones(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosPosiblesAnular(EntInmueblesGestionPagoRequest entFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntSolicitudGastosBelrelixModel> EndGetPagosPosiblesAnular(IAsyncResult asyncResult);

        #endregion
    }
}
