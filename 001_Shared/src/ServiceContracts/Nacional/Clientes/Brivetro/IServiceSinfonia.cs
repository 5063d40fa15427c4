/*
 * Declares a WCF service contract with three operations on lists of EntImportacionSinfoniaModel,
 * each offered both synchronously and as an asynchronous Begin/End pair. ImportObtenerOperaciones
 * takes a byte array and an integer code and returns a list of models. GetOperacionesSimilitud and
 * CrearOperaciones each take a list and return a list, so the result of one call can be passed
 * straight into the next. Every operation carries a StreamedServiceUserToken.
 */
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Clientes.Brivetro
{
    [ServiceContract()]
    public interface IServiceSinfonia
    {
        #region Métodos

      

        #endregion

        #region Métodos Service

        /// <summary>
        /// The FaultContract attributes name the detail types a client can catch as a typed
        /// FaultException&lt;T&gt; for this operation. Their order has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportacionSinfoniaModel> ImportObtenerOperaciones(byte[] pExcel, int pCodigoProcedencia, StreamedServiceUserToken pUserToken);

        [OperationContract]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntImportacionSinfoniaModel> GetOperacionesSimilitud(List<EntImportacionSinfoniaModel> pListaOperaciones, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Of the three operations, only CrearOperaciones declares ValidationFaultException, so it
        /// is the one call here whose callers must be ready for a typed validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntImportacionSinfoniaModel> CrearOperaciones(List<EntImportacionSinfoniaModel> pListImportacionSinfonia, StreamedServiceUserToken pUserToken);




        #region AsyncPattern

        /// <summary>
        /// WCF drops the Begin prefix, so this pair is the same ImportObtenerOperaciones operation
        /// as the synchronous method. Pass the IAsyncResult returned by Begin to the matching End
        /// method, which returns the list or raises the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginImportObtenerOperaciones(byte[] pExcel, int pCodigoProcedencia, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        List<EntImportacionSinfoniaModel> EndImportObtenerOperaciones(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetOperacionesSimilitud(List<EntImportacionSinfoniaModel> pListaOperaciones, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        List<EntImportacionSinfoniaModel> EndGetOperacionesSimilitud(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCrearOperaciones(List<EntImportacionSinfoniaModel> pListImportacionSinfonia, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        List<EntImportacionSinfoniaModel> EndCrearOperaciones(System.IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
