using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
	/// <summary>
	/// Contract for financial products. It offers add, change, query and delete, each in a
	/// synchronous form and as a Begin/End pair. The pair must keep the same parameters and return
	/// type as its synchronous twin, because WCF maps both to one operation.
	/// </summary>
	[ServiceContract]
	public interface IServiceProductoFinancieroING
	{
		#region Métodos Síncronos
		#region Alta, Baja, y Modificación
		/// <summary>
		/// Inserta un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		Int64 Add(EntProductoFinancieroINGRequest oProductoFinancieroING);

		/// <summary>
		/// Modifica un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroINGValue">Objeto con los datos a modificar</param>
		/// <param name="oProductoFinancieroINGFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(EntProductoFinancieroINGRequest oProductoFinancieroINGValue, EntProductoFinancieroINGRequest oProductoFinancieroINGFilter);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntProductoFinancieroINGModel
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntProductoFinancieroINGModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntProductoFinancieroINGModel> Get(EntProductoFinancieroINGRequest oProductoFinancieroING);

		/// <summary>
		/// Obtiene un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos a consultar</param>
		/// <returns>Devuelve un EntProductoFinancieroINGRequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntProductoFinancieroINGRequest GetItem(EntProductoFinancieroINGRequest oProductoFinancieroING);
		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntProductoFinancieroINGRequest oProductoFinancieroING);

		#endregion
		#endregion

		#region Métodos Asíncronos
		#region Alta, Baja y Modificación
		/// <summary>
		/// Inserta un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntProductoFinancieroINGRequest oProductoFinancieroING, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginAdd. Under the WCF asynchronous pattern it carries no OperationContract
		/// attribute and takes only the IAsyncResult from BeginAdd. Its Int64 return type must stay
		/// equal to the synchronous Add.
		/// </summary>
		Int64 EndAdd(IAsyncResult asyncResult);

		/// <summary>
		/// Modifica un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroINGValue">Objeto con los datos a modificar</param>
		/// <param name="oProductoFinancieroINGFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntProductoFinancieroINGRequest oProductoFinancieroINGValue, EntProductoFinancieroINGRequest oProductoFinancieroINGFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginUpdate, which takes the values first and the filter second. Both are the
		/// same request type, so the compiler does not catch them being swapped.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntProductoFinancieroINGModel
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntProductoFinancieroINGModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntProductoFinancieroINGRequest oProductoFinancieroING, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGet with the same list of model objects as the synchronous Get. The list
		/// type is part of the message and must not change in only one of the two forms.
		/// </summary>
		List<EntProductoFinancieroINGModel> EndGet(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene un ProductoFinancieroING
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve un EntProductoFinancieroINGRequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntProductoFinancieroINGRequest oProductoFinancieroING, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetItem, which returns the request type rather than the model type that
		/// Get returns.
		/// </summary>
		EntProductoFinancieroINGRequest EndGetItem(IAsyncResult asyncResult);

		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  ProductoFinancieroING 
		/// </summary>
		/// <param name="oProductoFinancieroING">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntProductoFinancieroINGRequest oProductoFinancieroING, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginDelete and returns the same long as the synchronous Delete. The argument
		/// is a filter, so the fields set on it decide which products are removed.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);

		#endregion
			#endregion
	}
}
