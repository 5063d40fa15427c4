using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
	/// <summary>
    /// Definición de la interfaz de la entidad Restriccion
    /// </summary>
    [ServiceContract]
    public interface IServiceRestriccion
    {
		#region Métodos CRUD

		#region Síncronos

		/// <summary>
        /// Método para insertar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccion">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Add(EntRestriccionRequest pRestriccion);

		/// <summary>
        /// Método para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccionValue">Entidad con la información a actualizar</param>
		/// <param name="pRestriccionFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Update(EntRestriccionRequest pRestriccionValue, EntRestriccionRequest pRestriccionFilter);

		/// <summary>
        /// Método para obtener un listado de datos apartir de la tabla Restriccion
        /// </summary>
        /// <param name="pRestriccion">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntRestriccionModel> Get(EntRestriccionRequest pRestriccion);

        /// <summary>
        /// Lists restrictions as Get does. When pLoadDias is true it also loads each restriction's
        /// days, so the caller chooses whether to pay for the extra data.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntRestriccionModel> GetWithSubItems(EntRestriccionRequest pRestriccion, bool pLoadDias);

		/// <summary>
        /// Método para obtener un solo registro apartir de la tabla Restriccion
        /// </summary>
        /// <param name="pRestriccion">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        EntRestriccionRequest GetItem(EntRestriccionRequest pRestriccion);

		/// <summary>
        /// Método para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccion">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Delete(EntRestriccionRequest pRestriccion);
		#endregion

		#region Asíncronos

		/// <summary>
        /// Método para comenzar la llamada asíncrona para insertar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccion">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRestriccionRequest pRestriccion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd. Faults from the operation are rethrown here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccionValue">Entidad con la información a actualizar</param>
		/// <param name="pRestriccionFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRestriccionRequest pRestriccionValue, EntRestriccionRequest pRestriccionFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate. It returns long, matching Update, as the WCF async pairing
        /// requires.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un listado de datos apartir de la tabla Restriccion
        /// </summary>
        /// <param name="pRestriccion">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRestriccionRequest pRestriccion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet, with the same list type as the synchronous Get.
        /// </summary>
        System.Collections.Generic.List<EntRestriccionModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async counterpart of GetWithSubItems. pLoadDias keeps its place before the callback and
        /// state parameters so WCF can match the operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntRestriccionRequest pRestriccion, bool pLoadDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetWithSubItems. Each item carries days only if pLoadDias was true in the
        /// Begin call.
        /// </summary>
        System.Collections.Generic.List<EntRestriccionModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un solo registro apartir de la tabla Restriccion
        /// </summary>
        /// <param name="pRestriccion">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRestriccionRequest pRestriccion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem and returns the request type, as GetItem does.
        /// </summary>
        EntRestriccionRequest EndGetItem(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="pRestriccion">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRestriccionRequest pRestriccion, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the same count as Delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
		#endregion
		#endregion
    }
}
