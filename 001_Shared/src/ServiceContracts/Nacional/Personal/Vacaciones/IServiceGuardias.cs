using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
	/// <summary>
    /// Definición de la interfaz de la entidad Guardias
    /// </summary>
    [ServiceContract]
    public interface IServiceGuardias
    {
		#region Métodos CRUD

		#region Síncronos

		/// <summary>
        /// Método para insertar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardias">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Add(EntGuardiasRequest pGuardias);

		/// <summary>
        /// Método para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardiasValue">Entidad con la información a actualizar</param>
		/// <param name="pGuardiasFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Update(EntGuardiasRequest pGuardiasValue, EntGuardiasRequest pGuardiasFilter);

		/// <summary>
        /// Método para obtener un listado de datos apartir de la tabla Guardias
        /// </summary>
        /// <param name="pGuardias">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntGuardiasModel> Get(EntGuardiasRequest pGuardias);

		/// <summary>
        /// Método para obtener un solo registro apartir de la tabla Guardias
        /// </summary>
        /// <param name="pGuardias">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        EntGuardiasRequest GetItem(EntGuardiasRequest pGuardias);

		/// <summary>
        /// Método para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardias">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Delete(EntGuardiasRequest pGuardias);

        /// <summary>
        /// Returns shifts filtered from the request, as a list of models rather than request
        /// entities. It declares only generic and permission faults, so clients get no validation
        /// fault from this call.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntGuardiasModel> GetGuardiasEmpleados(EntGuardiasRequest pGuardias);

        /// <summary>
        /// Lists the caller's own shifts. Like GetGuardiasEmpleados it declares no validation
        /// fault, and the only input is the request entity used as a filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntGuardiasModel> GetMisGuardias(EntGuardiasRequest pGuardias);

        /// <summary>
        /// Approves the shift identified by the request. It returns nothing, so a caller learns of
        /// a failure only through the validation, generic or permission faults declared here.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        void AprobarGuardia(EntGuardiasRequest pGuardia);

        /// <summary>
        /// Denies a shift. It declares the same faults as AprobarGuardia, so clients can handle
        /// both outcomes with one set of catch blocks.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        void DenegarGuardia(EntGuardiasRequest pGuardia);
		#endregion

		#region Asíncronos

		/// <summary>
        /// Método para comenzar la llamada asíncrona para insertar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardias">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd and must receive the IAsyncResult that BeginAdd returned. Under the
        /// WCF async pattern, faults raised by the operation are rethrown here and not at Begin.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardiasValue">Entidad con la información a actualizar</param>
		/// <param name="pGuardiasFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGuardiasRequest pGuardiasValue, EntGuardiasRequest pGuardiasFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate with the result it returned. The return type must stay long to
        /// match the synchronous Update, or WCF will reject the pair.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un listado de datos apartir de la tabla Guardias
        /// </summary>
        /// <param name="pGuardias">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet. The list type must match the synchronous Get, because WCF maps both
        /// methods to the same operation.
        /// </summary>
        System.Collections.Generic.List<EntGuardiasModel> EndGet(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un solo registro apartir de la tabla Guardias
        /// </summary>
        /// <param name="pGuardias">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem. It returns the request type, not the model type, exactly as the
        /// synchronous GetItem does.
        /// </summary>
        EntGuardiasRequest EndGetItem(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="pGuardias">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and yields the same long count as Delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async counterpart of GetGuardiasEmpleados. Under AsyncPattern, WCF pairs it with the End
        /// method by name and treats both as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetGuardiasEmpleados(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetGuardiasEmpleados. Faults surface here as a FaultException when the
        /// call ends.
        /// </summary>
        System.Collections.Generic.List<EntGuardiasModel> EndGetGuardiasEmpleados(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async counterpart of GetMisGuardias. The signature must keep the same parameters,
        /// followed by the callback and the state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetMisGuardias(EntGuardiasRequest pGuardias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetMisGuardias, with the same list type as the synchronous call.
        /// </summary>
        System.Collections.Generic.List<EntGuardiasModel> EndGetMisGuardias(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async counterpart of AprobarGuardia. Fault contracts are declared only on the
        /// synchronous method of the pair.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAprobarGuardia(EntGuardiasRequest pGuardia, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes the approval and has no result. It must still be called so that any fault is
        /// observed.
        /// </summary>
        void EndAprobarGuardia(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async counterpart of DenegarGuardia, paired with EndDenegarGuardia by name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDenegarGuardia(EntGuardiasRequest pGuardia, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes the denial. Calling it is the only way to learn whether the denial failed.
        /// </summary>
        void EndDenegarGuardia(System.IAsyncResult asyncResult);
		#endregion
		#endregion
    }
}
