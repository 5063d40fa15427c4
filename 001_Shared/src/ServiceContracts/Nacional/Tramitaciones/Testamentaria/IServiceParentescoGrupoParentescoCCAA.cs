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
	/// Contract for kinship-group-per-region records. Every operation comes in two forms: a
	/// synchronous one and a Begin/End pair. The pair uses the WCF asynchronous pattern and maps to
	/// the same operation name, so both forms must keep the same parameters and return type.
	/// Changing one form without the other breaks the contract when it is loaded.
	/// </summary>
	[ServiceContract]
	public interface IServiceParentescoGrupoParentescoCCAA
	{
		#region Métodos Síncronos
		#region Alta, Baja, y Modificación
		/// <summary>
		/// Inserta un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		Int64 Add(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA);

		/// <summary>
		/// Modifica un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAAValue">Objeto con los datos a modificar</param>
		/// <param name="oParentescoGrupoParentescoCCAAFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAAValue, EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAAFilter);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntParentescoGrupoParentescoCCAAModel
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntParentescoGrupoParentescoCCAAModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntParentescoGrupoParentescoCCAAModel> Get(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA);

		/// <summary>
		/// Obtiene un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos a consultar</param>
		/// <returns>Devuelve un EntParentescoGrupoParentescoCCAARequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntParentescoGrupoParentescoCCAARequest GetItem(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA);

		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA);

		#endregion
		#endregion

		#region Métodos Asíncronos
		#region Alta, Baja y Modificación
		/// <summary>
		/// Inserta un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginAdd. Under the WCF asynchronous pattern this method carries no
		/// OperationContract attribute. It must take the IAsyncResult returned by BeginAdd as its
		/// only parameter, and its return type must match the synchronous Add. Renaming it or
		/// adding parameters stops WCF from pairing it with BeginAdd.
		/// </summary>
		Int64 EndAdd(IAsyncResult asyncResult);

		/// <summary>
		/// Modifica un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAAValue">Objeto con los datos a modificar</param>
		/// <param name="oParentescoGrupoParentescoCCAAFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAAValue, EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAAFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginUpdate and returns the same long as the synchronous Update. The value and
		/// the filter are separate request objects, so the values being written and the records
		/// being selected travel apart. The Begin call must keep that order of arguments.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntParentescoGrupoParentescoCCAAModel
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntParentescoGrupoParentescoCCAAModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGet with the same list type as the synchronous Get. The list type appears
		/// in the message, so replacing it with another collection type changes the data that
		/// clients exchange.
		/// </summary>
		List<EntParentescoGrupoParentescoCCAAModel> EndGet(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene un ParentescoGrupoParentescoCCAA
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve un EntParentescoGrupoParentescoCCAARequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetItem. Like the synchronous GetItem, it returns the request type rather
		/// than the model type that Get returns. A client must not assume both calls give back
		/// objects of the same shape.
		/// </summary>
		EntParentescoGrupoParentescoCCAARequest EndGetItem(IAsyncResult asyncResult);

		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  ParentescoGrupoParentescoCCAA 
		/// </summary>
		/// <param name="oParentescoGrupoParentescoCCAA">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntParentescoGrupoParentescoCCAARequest oParentescoGrupoParentescoCCAA, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginDelete and returns the same long as the synchronous Delete. The argument
		/// is a filter object, so what is removed depends on which of its fields are filled in.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);

		#endregion
			#endregion
	}
}
