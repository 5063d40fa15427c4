namespace Shared.ServiceContracts.Nacional.Clientes.Galrator {
    using System;
    using System.ServiceModel;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase entFicheroSaneamientoListaValores
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceFicheroIntercambioSaneamiento {
        
        /// <param name="pExcel">Array de bits con el contenido del fichero excel</param>
        /// <returns>Array de bits con el contenido del fichero de intercambio de saneamiento</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TooManyResultsException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        byte[] GenerarFicheroIntercambio(byte[] pExcel);

        /// <summary>
        /// Asynchronous form of GenerarFicheroIntercambio. The whole spreadsheet travels as one
        /// byte array, so message size limits in the binding apply to it. TooManyResultsException
        /// may also be raised, as declared on the synchronous operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGenerarFicheroIntercambio(byte[] pExcel, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGenerarFicheroIntercambio and returns the exchange file contents as
        /// bytes.
        /// </summary>
        byte[] EndGenerarFicheroIntercambio(System.IAsyncResult asyncResult);
    }
}
