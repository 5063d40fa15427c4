/*
 * Declares a WCF contract over lists of EntCargaMasivaDocumentacionModel. One operation reads such
 * a list for a request filter, and another runs a bulk load from a filter plus a list and returns
 * a list. A third takes a list and returns a bool. All three synchronous operations declare the
 * same four faults, including TooManyResultsException, and each has a Begin/End pair.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;

namespace Shared.ServiceContracts.Nacional.Clientes.Brivetro
{
    [ServiceContract]
    public interface IServiceDocumentacionMasiva
    {
        /// <summary>
        /// The filter request is the only input, so everything the caller wants to select must be
        /// set on EntCargaMasivaDocumentacionRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        List<EntCargaMasivaDocumentacionModel> GetDocumentacionExpedientes(EntCargaMasivaDocumentacionRequest pFilter);

        /// <summary>
        /// Takes both the filter and the model list, and returns a list of the same model type it
        /// receives.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        List<EntCargaMasivaDocumentacionModel> EjecutarCargaMasiva(EntCargaMasivaDocumentacionRequest pFilter, List<EntCargaMasivaDocumentacionModel> lDatos);

        /// <summary>
        /// Returns only a bool, whose meaning is set by the implementation. Other failures come
        /// back as one of the four declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        bool DesmarcarFicherosEnviados(List<EntCargaMasivaDocumentacionModel> lDatos);
        /// <summary>
        /// WCF maps this Begin/End pair to GetDocumentacionExpedientes by the name after the Begin
        /// prefix, so the parameters must match that method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetDocumentacionExpedientes(EntCargaMasivaDocumentacionRequest pFilter, System.AsyncCallback callback, object state);
        List<EntCargaMasivaDocumentacionModel> EndGetDocumentacionExpedientes(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEjecutarCargaMasiva(EntCargaMasivaDocumentacionRequest pFilter, List<EntCargaMasivaDocumentacionModel> lDatos, System.AsyncCallback callback, object state);
        List<EntCargaMasivaDocumentacionModel> EndEjecutarCargaMasiva(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDesmarcarFicherosEnviados(List<EntCargaMasivaDocumentacionModel> lDatos, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same bool the synchronous DesmarcarFicherosEnviados would return for the
        /// call that was started.
        /// </summary>
        bool EndDesmarcarFicherosEnviados(System.IAsyncResult asyncResult);
    }
}
