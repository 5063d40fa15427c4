using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
	/// <summary>
    /// Definición de la interfaz de la entidad ProcedenciaRecuperacionTipoFinca
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaRecuperacionTipoFinca
    {
		#region Métodos CRUD

		#region Síncronos

		/// <summary>
        /// Método para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Add(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca);

		/// <summary>
        /// Método para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFincaValue">Entidad con la información a actualizar</param>
		/// <param name="oProcedenciaRecuperacionTipoFincaFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Update(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFincaValue, EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFincaFilter);

		/// <summary>
        /// Método para obtener un listado de datos apartir de la tabla ProcedenciaRecuperacionTipoFinca
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<EntProcedenciaRecuperacionTipoFincaModel> Get(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca);

		/// <summary>
        /// Método para obtener un solo registro apartir de la tabla ProcedenciaRecuperacionTipoFinca
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(TimeOutException))]
        EntProcedenciaRecuperacionTipoFincaRequest GetItem(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca);

		/// <summary>
        /// Método para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException))]
        long Delete(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca);
		#endregion

		#region Asíncronos

		/// <summary>
        /// Método para comenzar la llamada asíncrona para insertar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con la información a insertar</param>
        /// <returns>El identificador generado por la solicitud</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd. TimeOutException, declared on the synchronous Add, may surface here
        /// along with the other faults.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para actualizar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFincaValue">Entidad con la información a actualizar</param>
		/// <param name="oProcedenciaRecuperacionTipoFincaFilter">Entidad con los filtros a aplicar</param>
        /// <returns>El indentificador del registro actualizado</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFincaValue, EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFincaFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginUpdate. The return type must stay long, as in Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un listado de datos apartir de la tabla ProcedenciaRecuperacionTipoFinca
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con los filtros a aplicar</param>
		/// <returns>El listado de los registros encontrados</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet with the same list type as the synchronous Get.
        /// </summary>
        System.Collections.Generic.List<EntProcedenciaRecuperacionTipoFincaModel> EndGet(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para obtener un solo registro apartir de la tabla ProcedenciaRecuperacionTipoFinca
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con los filtros a aplicar</param>
		/// <returns>El registro encontrado</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem and returns the request type, matching GetItem.
        /// </summary>
        EntProcedenciaRecuperacionTipoFincaRequest EndGetItem(IAsyncResult asyncResult);

		/// <summary>
        /// Método para comenzar la llamada asíncrona para eliminar un registro en la base de datos
        /// </summary>
        /// <param name="oProcedenciaRecuperacionTipoFinca">Entidad con la información a eliminar</param>
		/// <returns>El número de registros eliminados</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaRecuperacionTipoFincaRequest oProcedenciaRecuperacionTipoFinca, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns the same count as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
		#endregion
		#endregion
    }
}
