using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
	/// <summary>
    /// Definición de la interfaz de la entidad ProcedenciaRecuperacionEstado
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaRecuperacionEstado
    {
		#region Métodos CRUD

		#region Síncronos

		/// <summary>
        /// Método para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Add(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado);

		/// <summary>
        /// Método para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstadoValue">Entidad con la información a actualizar</param>
		/// <param name="oProcedenciaRecuperacionEstadoFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Update(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstadoValue, EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstadoFilter);

		/// <summary>
        /// Método para obtener un listado de datos apartir de la tabla ProcedenciaRecuperacionEstado
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<EntProcedenciaRecuperacionEstadoModel> Get(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado);

		/// <summary>
        /// Método para obtener un solo registro apartir de la tabla ProcedenciaRecuperacionEstado
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(TimeOutException))]
        EntProcedenciaRecuperacionEstadoRequest GetItem(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado);

		/// <summary>
        /// Método para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Delete(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado);
		#endregion

		#region Asíncronos

		/// <summary>
        /// Método para comenzar la llamada asíncrona para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd. Unlike the holiday contracts, the synchronous methods here also
        /// declare TimeOutException, so it can be rethrown at this point.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstadoValue">Entidad con la información a actualizar</param>
		/// <param name="oProcedenciaRecuperacionEstadoFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstadoValue, EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstadoFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate. The long return type must match Update, because WCF treats the
        /// Begin/End pair and Update as one operation.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un listado de datos apartir de la tabla ProcedenciaRecuperacionEstado
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet. The list type must match the synchronous Get.
        /// </summary>
        System.Collections.Generic.List<EntProcedenciaRecuperacionEstadoModel> EndGet(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un solo registro apartir de la tabla ProcedenciaRecuperacionEstado
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem and returns the request type, as GetItem does.
        /// </summary>
        EntProcedenciaRecuperacionEstadoRequest EndGetItem(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionEstado">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaRecuperacionEstadoRequest oProcedenciaRecuperacionEstado, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the same count as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
		#endregion
		#endregion
    }
}
