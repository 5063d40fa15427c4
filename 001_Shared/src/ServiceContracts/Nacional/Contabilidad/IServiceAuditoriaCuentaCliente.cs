namespace Shared.ServiceContracts.Nacional.Contabilidad {
    using System;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase entAuditoriaCuentaCliente
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceAuditoriaCuentaCliente {
        
        /// <summary>
        ///Este metodo permite consultar información de entAuditoriaCuentaCliente en la Base de Datos en base a los datos de la entidad entAuditoriaCuentaCliente
        /// </summary>
        /// <param name="oAuditoriaCuentaCliente">Entidad con los datos para la consulta</param>
        /// <returns>Listado de entidades con el resultado de la consulta</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteModel> Get(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente);
        
        /// <summary>
        ///Este metodo permite consultar un registros de la entidad entAuditoriaCuentaCliente en la Base de Datos en base a los datos de la entidad entAuditoriaCuentaCliente
        /// </summary>
        /// <param name="oAuditoriaCuentaCliente">Entidad con los datos para la consulta</param>
        /// <returns>Entidad con el resultado de la consulta o NULL en caso de que no se encuentre una coincidencia</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest GetItem(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente);
        
        /// <summary>
        ///Este metodo permite borrar información de un registro de la entidad entAuditoriaCuentaCliente en la Base de Datos en base a los datos de la entidad entAuditoriaCuentaCliente
        /// </summary>
        /// <param name="oAuditoriaCuentaCliente">Entidad con los datos de usuario que se quiere eliminar</param>
        /// <returns>Resultado de la operación con el borrado en la capa de datos</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente);
        
        /// <summary>
        ///Este metodo permite hacer una limpieza de la tabla "entAuditoriaCuentaCliente" de noEditable.
        /// </summary>
        /// <returns>True o False para informar si el borrado se ha llevado a cabo correctamente</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        bool LimpiezaAuditoria();

        /// <summary>
        /// Asynchronous form of Get. This contract has no Add or Update, so audit records can only
        /// be read, deleted or cleaned up from the client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet and yields the matching audit records.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem. It may return null when there is no match.
        /// </summary>
        Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Contabilidad.EntAuditoriaCuentaClienteRequest oAuditoriaCuentaCliente, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the result of the data-layer delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of LimpiezaAuditoria. It takes no filter, so the scope of the cleanup
        /// is decided entirely by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginLimpiezaAuditoria(System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginLimpiezaAuditoria. False reports that the cleanup did not complete;
        /// faults are rethrown rather than returned as false.
        /// </summary>
        bool EndLimpiezaAuditoria(System.IAsyncResult asyncResult);
    }
}
