namespace Shared.ServiceContracts.Nacional.Clientes.Galrator {
    using System;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase entUnidadDelegacion
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceUnidadDelegacion {
        
        /// <summary>
        ///Este metodo permite añadir una nueva UnidadDelegacion en la Base de Datos para el modelo entUnidadDelegacion
        /// </summary>
        /// <param name="oUnidadDelegacion">Entidad con los datos del currente para crear</param>
        /// <returns>Resultado de la operación. > 0 si correcto y un código de error en caso negativo o un ValidableException en caso de error en la validación de la entidad</returns>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion);
        
        /// <summary>
        ///Este metodo permite actualizar información de la entidad entUnidadDelegacion en la Base de Datos en base a los datos de la entidad entUnidadDelegacion
        /// </summary>
        /// <param name="oUnidadDelegacionValue">Entidad con los datos que se quieren modificar</param>
        /// <param name="oUnidadDelegacionFilter">Entidad con los datos que se quieren usar para filtrar el UPDATE</param>
        /// <returns>Resultado de la operación en caso correcto, en caso incorrecto una excepción de tipo ValidableException en caso de error en la validación de la entidad o un código de error en caso negativo</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacionValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacionFilter);
        
        /// <summary>
        ///Este metodo permite consultar información de entUnidadDelegacion en la Base de Datos en base a los datos de la entidad entUnidadDelegacion
        /// </summary>
        /// <param name="oUnidadDelegacion">Entidad con los datos para la consulta</param>
        /// <returns>Listado de entidades con el resultado de la consulta</returns>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionModel> Get(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion);
        
        /// <summary>
        ///Este metodo permite consultar un registros de la entidad entUnidadDelegacion en la Base de Datos en base a los datos de la entidad entUnidadDelegacion
        /// </summary>
        /// <param name="oUnidadDelegacion">Entidad con los datos para la consulta</param>
        /// <returns>Entidad con el resultado de la consulta o NULL en caso de que no se encuentre una coincidencia</returns>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest GetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion);
        
        /// <summary>
        ///Este metodo permite borrar información de un registro de la entidad entUnidadDelegacion en la Base de Datos en base a los datos de la entidad entUnidadDelegacion
        /// </summary>
        /// <param name="oUnidadDelegacion">Entidad con los datos de usuario que se quiere eliminar</param>
        /// <returns>Resultado de la operación con el borrado en la capa de datos</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion);

        /// <summary>
        /// Asynchronous form of Add. WCF treats this Begin/End pair and the synchronous Add as one
        /// operation, so the fault contracts declared on Add cover it too.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd. It returns a positive value on success or a negative error code, and
        /// rethrows declared faults.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Update. The value entity comes first and the filter entity second.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacionValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacionFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate and returns the same code as the synchronous Update.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet and yields the list of matching delegation units.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem. It may return null when no unit matches, so callers must check.
        /// </summary>
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntUnidadDelegacionRequest oUnidadDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the result of the data-layer delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
