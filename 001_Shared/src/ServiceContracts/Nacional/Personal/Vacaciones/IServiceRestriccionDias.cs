using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
	/// <summary>
    /// Definición de la interfaz de la entidad RestriccionDias
    /// </summary>
    [ServiceContract]
    public interface IServiceRestriccionDias
    {
		#region Métodos CRUD

		#region Síncronos

		/// <summary>
        /// Método para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Add(EntRestriccionDiasRequest oRestriccionDias);

		/// <summary>
        /// Método para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDiasValue">Entidad con la información a actualizar</param>
		/// <param name="oRestriccionDiasFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Update(EntRestriccionDiasRequest oRestriccionDiasValue, EntRestriccionDiasRequest oRestriccionDiasFilter);

		/// <summary>
        /// Método para obtener un listado de datos apartir de la tabla RestriccionDias
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        System.Collections.Generic.List<EntRestriccionDiasModel> Get(EntRestriccionDiasRequest oRestriccionDias);

		/// <summary>
        /// Método para obtener un solo registro apartir de la tabla RestriccionDias
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
        EntRestriccionDiasRequest GetItem(EntRestriccionDiasRequest oRestriccionDias);

		/// <summary>
        /// Método para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException))]
        long Delete(EntRestriccionDiasRequest oRestriccionDias);
		#endregion

		#region Asíncronos

		/// <summary>
        /// Método para comenzar la llamada asíncrona para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRestriccionDiasRequest oRestriccionDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd and must receive the IAsyncResult from BeginAdd. Any fault surfaces
        /// here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDiasValue">Entidad con la información a actualizar</param>
		/// <param name="oRestriccionDiasFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRestriccionDiasRequest oRestriccionDiasValue, EntRestriccionDiasRequest oRestriccionDiasFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate. The return type matches the synchronous Update, as WCF needs for
        /// one operation.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un listado de datos apartir de la tabla RestriccionDias
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRestriccionDiasRequest oRestriccionDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet with the same list type as Get.
        /// </summary>
        System.Collections.Generic.List<EntRestriccionDiasModel> EndGet(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un solo registro apartir de la tabla RestriccionDias
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRestriccionDiasRequest oRestriccionDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem and returns the request type, like GetItem.
        /// </summary>
        EntRestriccionDiasRequest EndGetItem(System.IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oRestriccionDias">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRestriccionDiasRequest oRestriccionDias, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the same count as Delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
		#endregion
		#endregion
    }
}
