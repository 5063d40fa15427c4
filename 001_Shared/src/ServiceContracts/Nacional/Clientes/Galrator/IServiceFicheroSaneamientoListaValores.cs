namespace Shared.ServiceContracts.Nacional.Clientes.Galrator {
    using System;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase entFicheroSaneamientoListaValores
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceFicheroSaneamientoListaValores {
        
        /// <summary>
        ///Este metodo permite añadir una nueva ListaValores en la Base de Datos para el modelo entFicheroSaneamientoListaValores
        /// </summary>
        /// <param name="oFicheroSaneamientoListaValores">Entidad con los datos del currente para crear</param>
        /// <returns>Resultado de la operación. > 0 si correcto y un código de error en caso negativo o un ValidableException en caso de error en la validación de la entidad</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores);
        
        /// <summary>
        /// Updates the value lists matching the filter entity with the values from the value
        /// entity. The result is greater than zero on success and a negative error code on failure.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValoresValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValoresFilter);
        
        /// <summary>
        ///Este metodo permite consultar información de entFicheroSaneamientoListaValores en la Base de Datos en base a los datos de la entidad entFicheroSaneamientoListaValores
        /// </summary>
        /// <param name="oFicheroSaneamientoListaValores">Entidad con los datos para la consulta</param>
        /// <returns>Listado de entidades con el resultado de la consulta</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresModel> Get(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores);
        
        /// <summary>
        ///Este metodo permite consultar un registros de la entidad entFicheroSaneamientoListaValores en la Base de Datos en base a los datos de la entidad entFicheroSaneamientoListaValores
        /// </summary>
        /// <param name="oFicheroSaneamientoListaValores">Entidad con los datos para la consulta</param>
        /// <returns>Entidad con el resultado de la consulta o NULL en caso de que no se encuentre una coincidencia</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest GetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores);
        
        /// <summary>
        /// Deletes the value lists matching the request. A negative result is an error code, and
        /// the entity may be rejected with a validation fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores);

        /// <summary>
        /// Asynchronous form of Add. WCF matches it to the synchronous Add by name, so both
        /// signatures must change together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd. It must receive the IAsyncResult from that same call.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Update. The value argument comes before the filter argument, as in
        /// the synchronous call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValoresValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValoresFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate and returns the same code as the synchronous Update.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet and yields the matching value lists.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem. It may return null when there is no match.
        /// </summary>
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntFicheroSaneamientoListaValoresRequest oFicheroSaneamientoListaValores, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete. A negative result is an error code.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
