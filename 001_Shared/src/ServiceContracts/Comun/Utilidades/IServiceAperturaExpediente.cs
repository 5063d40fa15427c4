/*
 * Defines a WCF service contract in two variants, one over EntAperturaExpedienteModel and an SH
 * one over EntAperturaExpedienteSHModel. In each variant, an operation takes raw file bytes and
 * returns a list of models, and a create operation takes such a list back. The result type of each
 * read operation is the input type of its matching create operation, so a caller can pass a list
 * from ObtenerExpedientes to CrearExpedientes, or from ObtenerExpedientesSH to CrearExpedientesSH.
 * Every operation takes a StreamedServiceUserToken as an explicit argument and has a Begin/End
 * asynchronous pair. None lists ValidationFaultException, and all list TooManyResultsException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Comun.Utilidades;
using Shared.Security;

namespace Shared.ServiceContracts.Comun.Utilidades
{
    [ServiceContract]
    public interface IServiceAperturaExpediente
    {
        #region CRUD

        /// <summary>
        /// The file arrives as a byte array inside the message, so the whole file is sent in one
        /// call. Besides the token, pEsPopular is the only other input.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAperturaExpedienteModel> ObtenerExpedientes(byte[] ficheroExcel, bool pEsPopular, StreamedServiceUserToken userToken);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAperturaExpedienteSHModel> ObtenerExpedientesSH(byte[] ficheroExcel, StreamedServiceUserToken userToken);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAperturaExpedienteModel> CrearExpedientes(List<EntAperturaExpedienteModel> pListaExpedientes, bool pEsPopular, StreamedServiceUserToken userToken);

        /// <summary>
        /// CrearExpedientesSH takes a list of int values in pDocumentos beside the models and drops
        /// the pEsPopular flag that the non-SH operations take.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAperturaExpedienteSHModel> CrearExpedientesSH(List<EntAperturaExpedienteSHModel> pListaExpedientes, List<int> pDocumentos, StreamedServiceUserToken userToken);
        #endregion

        #region Async

        /// <summary>
        /// The Begin methods repeat every argument of their synchronous counterpart, token
        /// included, before the standard callback and state arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtenerExpedientes(byte[] ficheroExcel, bool pEsPopular, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntAperturaExpedienteModel> EndObtenerExpedientes(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtenerExpedientesSH(byte[] ficheroExcel, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntAperturaExpedienteSHModel> EndObtenerExpedientesSH(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExpedientes(List<EntAperturaExpedienteModel> pListaExpedientes, bool pEsPopular, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntAperturaExpedienteModel> EndCrearExpedientes(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExpedientesSH(List<EntAperturaExpedienteSHModel> pListaExpedientes, List<int> pDocumentos, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntAperturaExpedienteSHModel> EndCrearExpedientesSH(IAsyncResult asyncResult);

        #endregion
    }
}
