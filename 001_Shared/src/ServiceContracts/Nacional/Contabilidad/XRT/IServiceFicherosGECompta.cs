/*
 * Defines a WCF service contract for importing a file passed as raw bytes. ImportObtenerCobros
 * turns the bytes into EntImportacionCobrosGECModel items, and ImportCrearCobros takes such a list
 * and returns EntCobroModel items. A client can therefore pipe the first result into the second.
 * Every operation also takes a StreamedServiceUserToken argument.
 */
using System.Collections.Generic;
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Contabilidad;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad.XRT;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Contabilidad.XRT
{
    [ServiceContract]
    public interface IServiceFicherosGECompta
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntImportacionCobrosGECModel> ImportObtenerCobros(byte[] pFicheroGEC, StreamedServiceUserToken userToken);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntCobroModel> ImportCrearCobros(List<EntImportacionCobrosGECModel> pCobros, StreamedServiceUserToken userToken);

        /// <summary>
        /// ImportCopiarFichero takes the file bytes and a file name, returns nothing, and has no
        /// Begin/End counterpart, so it can only be called as a blocking call.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void ImportCopiarFichero(byte[] pFicheroGEC, string pNombreFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Only the two cobro operations get Begin/End pairs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginImportObtenerCobros(byte[] pFicheroGEC, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        List<EntImportacionCobrosGECModel> EndImportObtenerCobros(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginImportCrearCobros(List<EntImportacionCobrosGECModel> pCobros, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        List<EntCobroModel> EndImportCrearCobros(System.IAsyncResult asyncResult);
    }
}
