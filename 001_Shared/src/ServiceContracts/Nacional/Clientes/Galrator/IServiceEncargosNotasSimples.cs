/*
 * Defines the WCF service contract for note requests handled by simple note: create, update by
 * filter, list, fetch one, delete and send. Each operation also has a Begin/End pair that WCF
 * matches by name to the synchronous operation, so both forms share one message and its declared
 * faults. A caller starts with Begin, keeps the IAsyncResult it returns and passes that same
 * object to the matching End to get the result. Only the send operation takes a user token; the
 * others carry just the request entity.
 */
namespace Shared.ServiceContracts.Nacional.Clientes.Galrator {
    using System;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using Security = Shared.Security;
    using BusinessLogic = Shared.BusinessLogic;
    
    
    /// <summary>
    ///Esta interface permite consultar información de la carga de la clase entEncargosNotasSimples
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceEncargosNotasSimples {
        
        /// <summary>
        ///Este metodo permite añadir un nuevo encargo a gestionar por nota simple en la Base de Datos para el modelo entEncargosNotasSimples
        /// </summary>
        /// <param name="oEncargosNotasSimples">Entidad con los datos del currente para crear</param>
        /// <returns>Resultado de la operación. > 0 si correcto y un código de error en caso negativo o un ValidableException en caso de error en la validación de la entidad</returns>
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples);

        /// <summary>
        /// Takes two entities of the same request type: the first holds the new values and the
        /// second selects which records change. Swapping them would write the filter's data over
        /// whatever rows match the intended values. Like Add, it can raise a validation fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimplesValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimplesFilter);

        /// <summary>
        /// Returns the Model type rather than the Request type used as the query. Unlike the
        /// writing operations, it declares no validation fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesModel> Get(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples);
        
        /// <summary>
        /// Returns a single entity of the Request type, not the Model type that Get returns in its
        /// list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest GetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples);
        
        /// <summary>
        /// Chooses the records to delete from the same request entity used for queries. It can
        /// raise a validation fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples);
        
        /// <summary>
        /// Returns nothing, so a failure can only reach the caller as one of the three declared
        /// faults. Unlike the other operations, it declares no timeout fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException))]
        [System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        void EnviarNotasSimples(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, Security.StreamedServiceUserToken usToken);

        /// <summary>
        /// Sends the Add message without blocking the caller. The callback runs when the call
        /// completes and receives the state object back through the IAsyncResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, System.AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginAdd. It returns the same long as Add, and any
        /// fault from the call is raised here rather than in BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the same value-then-filter order as Update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimplesValue, Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimplesFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Gives the long result of the update started by BeginUpdate.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// Starts the query; the list is only available from EndGet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, System.AsyncCallback callback, object state);

        /// <summary>
        /// Gives the Model list produced by the query that BeginGet started.
        /// </summary>
        System.Collections.Generic.List<Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Starts the single-record lookup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, System.AsyncCallback callback, object state);

        /// <summary>
        /// Gives the Request-typed entity from the lookup that BeginGetItem started.
        /// </summary>
        Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Starts the delete with the same filtering entity as Delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, System.AsyncCallback callback, object state);

        /// <summary>
        /// Gives the long result of the delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Carries the user token just as EnviarNotasSimples does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEnviarNotasSimples(Shared.BusinessLogic.Nacional.Clientes.Galrator.EntEncargosNotasSimplesRequest oEncargosNotasSimples, Security.StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        /// <summary>
        /// Has no value to return. Calling it still waits for the send to finish and surfaces any
        /// fault from it.
        /// </summary>
        void EndEnviarNotasSimples(System.IAsyncResult asyncResult);
    }
}
