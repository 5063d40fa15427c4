namespace Shared.ServiceContracts.Nacional.Clientes.EVRERIX {
    using System;
    using System.ServiceModel;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase EntImportacionNotasEvrerix
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceEvrerix {
        
        /// <summary>
        ///Este metodo permite la carga inicial de operaciones relacionadas con el Excel del EVRERIX. Devuelve la lista de operaciones encontradas en la Base de Datos
        /// </summary>
        /// <param name="pExcel">Array de bits con el fichero excel a importar</param>
        /// <returns>Lista de operaciones con el resultado de la operaciones</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TooManyResultsException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> ObtenerOperacionesNotas(byte[] pExcel, Security.StreamedServiceUserToken pUserToken);

        /// <summary>
        ///Este metodo permite la carga completa de operaciones relacionadas con el Excel del EVRERIX. Devuelve la lista de operaciones que se ha añadido o modificado en la Base de Datos
        /// </summary>
        /// <param name="pListOperacionesEvrerix">Lista de operaciones a importar</param>
        /// <returns>Lista de operaciones con el resultado de la operaciones</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TooManyResultsException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> CrearOperaciones(System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> pListOperacionesEvrerix, Security.StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Asynchronous form of ObtenerOperacionesNotas. The spreadsheet is sent whole as bytes
        /// along with the user token, and TooManyResultsException may be raised.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginObtenerOperacionesNotas(byte[] pExcel, Security.StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginObtenerOperacionesNotas. The returned list is what CrearOperaciones later
        /// expects as input.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> EndObtenerOperacionesNotas(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of CrearOperaciones. The list and token keep the same order as in the
        /// synchronous call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCrearOperaciones(System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> pListOperacionesEvrerix, Security.StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginCrearOperaciones and returns the operations that were added or modified.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.EVRERIX.EntImportacionNotasEvrerixModel> EndCrearOperaciones(System.IAsyncResult asyncResult);
    }
}
