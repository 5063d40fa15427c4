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
	/// Contract for case budgets. Besides add, change, query and delete, it has calculation and
	/// copy operations, and every operation has a synchronous form and a Begin/End pair. Each pair
	/// must match its synchronous twin in parameters, in their order, and in return type, because
	/// WCF treats the two as one operation.
	/// </summary>
	[ServiceContract]
	public interface IServicePresupuesto
	{
		#region Métodos Síncronos
		#region Alta, Baja, y Modificación
		/// <summary>
		/// Inserta un  Presupuesto 
		/// </summary>
		/// <param name="pValues">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		Int64 Add(EntPresupuestoRequest pValues);

		/// <summary>
		/// Modifica un  Presupuesto 
		/// </summary>
		/// <param name="pValues">Objeto con los datos a modificar</param>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(EntPresupuestoRequest pValues, EntPresupuestoRequest pFilter);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntPresupuestoModel
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntPresupuestoModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntPresupuestoModel> Get(EntPresupuestoRequest pFilter);

		/// <summary>
		/// Obtiene una lista de EntPresupuestoModel con los elementos relacionados indicados
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntPresupuestoModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntPresupuestoModel> GetWithSubItems(EntPresupuestoRequest pFilter, bool pLoadCausaHabientes, bool pLoadCausaHabientesTitulosSucesorios, bool pLoadBienes,bool pLoadRepartoBienes,
			bool pLoadReduccionesPresupuesto, bool pLoadLiquidaciones, bool pLoadLiquidacionGrupoReducciones, bool pLoadRelacionados, bool pLoadGestiones, 
			bool pLoadGestionesDocumentos, bool pLoadGestionesClientes, bool pLoadPlusvalias);

		/// <summary>
		/// Obtiene un  Presupuesto 
		/// </summary>
		/// <param name="pFilter">Objeto con los datos a consultar</param>
		/// <returns>Devuelve un EntPresupuestoRequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest GetItem(EntPresupuestoRequest pFilter);
		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  Presupuesto 
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntPresupuestoRequest pFilter);
		#endregion

		#region "Métodos Adicionales"

		/// <summary>
		/// Obtiene la fecha de vencmiento partiendo de la fecha defunción y del tipo de beneficios y arancel de cada uno
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		///<returns>Retorna una fecha con el valor de vencimiento</returns>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		DateTime GetFechaVencimiento(DateTime pFechaDefuncion);

		/// <summary>
		/// Obtiene el reparto proporcional a partir del importe del bien original y el importe del presupuesto
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		///<returns>Retornar los bienes con su reparto proporcional</returns>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest GetRepartoProporcional(EntPresupuestoRequest pDatosPresupuesto);

		/// <summary>
		/// Actualiza la liquidaciones
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest ActualizarLiquidaciones(EntPresupuestoRequest pDatosPresupuesto);

		/// <summary>
		/// Duplica un presupuesto
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		String DuplicarPresupuesto(int pCodigoPresupuesto, bool pTraspasarCausahabientesYBienes);

		/// <summary>
		/// Obtiene el importe de adjudicación
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest GetImporteAdjudicacion(EntPresupuestoRequest pValues);

		/// <summary>
		/// Inserta las reducciones automáticas
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest InsertarReduccionesAutomaticas(EntPresupuestoRequest pDatosPresupuesto);

		/// <summary>
		/// Recalcula los honorarios
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		EntPresupuestoRequest RecalcularHonorarios(EntPresupuestoRequest pValues);

		/// <summary>
		/// Valida el reparto de los bienes
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		string ValidarReparto(List<EntRepartoBienRequest> pValues);

		#endregion
		#endregion

		#region Métodos Asíncronos
		#region Alta, Baja y Modificación
		/// <summary>
		/// Inserta un  Presupuesto 
		/// </summary>
		/// <param name="pValues">Objeto con los datos a insertar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntPresupuestoRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginAdd. It has no OperationContract attribute of its own and is tied to
		/// BeginAdd only by its name. Its single IAsyncResult parameter must be the value BeginAdd
		/// returned, and its Int64 return type must stay equal to the synchronous Add.
		/// </summary>
		Int64 EndAdd(IAsyncResult asyncResult);

		/// <summary>
		/// Modifica un  Presupuesto 
		/// </summary>
		/// <param name="pValues">Objeto con los datos a modificar</param>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntPresupuestoRequest pValues, EntPresupuestoRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginUpdate, which takes the values first and the filter second, as the
		/// synchronous Update does. Swapping the two request objects in the call would select
		/// records by the new values and write the filter fields over them.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region Consultas
		/// <summary>
		/// Obtiene una lista de EntPresupuestoModel
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntPresupuestoModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntPresupuestoRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGet with the same list type as the synchronous Get. Nothing in the
		/// contract caps the number of results, so a filter with few fields set may return a large
		/// list.
		/// </summary>
		List<EntPresupuestoModel> EndGet(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene una lista de EntPresupuestoModel con los elementos relacionados indicados
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve una lista de EntPresupuestoModel</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(EntPresupuestoRequest pFilter, bool pLoadCausaHabientes, bool pLoadCausaHabientesTitulosSucesorios, bool pLoadBienes,
			bool pLoadRepartoBienes, bool pLoadReduccionesPresupuesto, bool pLoadLiquidaciones, bool pLoadLiquidacionGrupoReducciones, bool pLoadRelacionados, bool pLoadGestiones,
			bool pLoadGestionesDocumentos, bool pLoadGestionesClientes, bool pLoadPlusvalias, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetWithSubItems. The Begin call repeats the twelve load flags in exactly
		/// the same order as the synchronous GetWithSubItems. Because every flag is a bool, a
		/// mistake in the order still compiles but loads different related data. Adding or moving a
		/// flag means changing both signatures together.
		/// </summary>
		List<EntPresupuestoModel> EndGetWithSubItems(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene un Presupuesto
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		/// <returns>Devuelve un EntPresupuestoRequest</returns>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntPresupuestoRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetItem and returns a single request object, not the model list that Get
		/// returns.
		/// </summary>
		EntPresupuestoRequest EndGetItem(IAsyncResult asyncResult);

		#endregion

		#region Borrado
		/// <summary>
		/// Borra un  Presupuesto 
		/// </summary>
		/// <param name="pFilter">Objeto con los datos de los filtros a aplicar</param>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntPresupuestoRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginDelete and returns the same long as the synchronous Delete. The object
		/// passed to the Begin call is a filter, so its filled fields decide which budgets are
		/// affected.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);

		#endregion
		#region "Métodos Adicionales"

		/// <summary>
		/// Obtiene la fecha de vencmiento partiendo de la fecha defunción y del tipo de beneficios y arancel de cada uno
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		///<returns>Retorna una fecha con el valor de vencimiento</returns>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetFechaVencimiento(DateTime pFechaDefuncion, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetFechaVencimiento. The only input is the date of death, passed as a
		/// DateTime. DateTime carries its Kind across the wire, so callers should pass dates of the
		/// same kind the service expects.
		/// </summary>
		DateTime EndGetFechaVencimiento(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene el reparto proporcional a partir del importe del bien original y el importe del presupuesto
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		///<returns>Retornar los bienes con su reparto proporcional</returns>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRepartoProporcional(EntPresupuestoRequest pDatosPresupuesto, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetRepartoProporcional. The result is a whole budget request object, not
		/// just the split. Callers that want the proportional amounts read them from the returned
		/// object rather than from the one they sent.
		/// </summary>
		EntPresupuestoRequest EndGetRepartoProporcional(IAsyncResult asyncResult);

		/// <summary>
		/// Actualiza la liquidaciones
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginActualizarLiquidaciones(EntPresupuestoRequest pDatosPresupuesto, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginActualizarLiquidaciones and returns the updated budget request object, as
		/// the synchronous ActualizarLiquidaciones does.
		/// </summary>
		EntPresupuestoRequest EndActualizarLiquidaciones(IAsyncResult asyncResult);

		/// <summary>
		/// Duplica un presupuesto
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDuplicarPresupuesto(int pCodigoPresupuesto, bool pTraspasarCausahabientesYBienes, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginDuplicarPresupuesto, which takes the budget code as an int and a flag for
		/// whether heirs and assets are carried over to the copy. The result is a string, not the
		/// Int64 that Add returns, so it must not be treated as a new record key.
		/// </summary>
		String EndDuplicarPresupuesto(IAsyncResult asyncResult);

		/// <summary>
		/// Obtiene el importe de adjudicación
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetImporteAdjudicacion(EntPresupuestoRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginGetImporteAdjudicacion and returns the budget request object that carries
		/// the awarded amount. The signature matches the synchronous GetImporteAdjudicacion.
		/// </summary>
		EntPresupuestoRequest EndGetImporteAdjudicacion(IAsyncResult asyncResult);

		/// <summary>
		/// Inserta las reducciones automáticas
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginInsertarReduccionesAutomaticas(EntPresupuestoRequest pDatosPresupuesto, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginInsertarReduccionesAutomaticas and returns the budget request object, as
		/// the synchronous form does. Because the call inserts data, repeating it may add the
		/// reductions more than once unless the service prevents that.
		/// </summary>
		EntPresupuestoRequest EndInsertarReduccionesAutomaticas(IAsyncResult asyncResult);

		/// <summary>
		/// Recalcula los honorarios
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<ValidationFaultException>">Se ha producido un error de validación</exception>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginRecalcularHonorarios(EntPresupuestoRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginRecalcularHonorarios and returns the budget request object with the fees
		/// recalculated. Its signature must stay equal to the synchronous RecalcularHonorarios.
		/// </summary>
		EntPresupuestoRequest EndRecalcularHonorarios(IAsyncResult asyncResult);

		/// <summary>
		/// Valida el reparto de los bienes
		/// </summary>
		///<exception cref="System.ServiceModel.FaultException<TimeOutException>">Se ha producido un error relacionado con el tiempo de espera de la conexión</exception>
		///<exception cref="System.ServiceModel.FaultException<GenericFaultException>">Se ha producido un error genérico relacionado con el acceso a la base de datos</exception>
		///<exception cref="System.ServiceModel.FaultException<PermissionNotFoundException>">Se ha producido un error relacionado con los permisos del usuario</exception>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginValidarReparto(List<EntRepartoBienRequest> pValues, AsyncCallback callback, object state);
		/// <summary>
		/// Completes BeginValidarReparto. Validation results come back as a string. The synchronous
		/// ValidarReparto declares no validation fault, so a failed check is carried in this return
		/// value rather than raised as a fault.
		/// </summary>
		string EndValidarReparto(IAsyncResult asyncResults);

		#endregion
		#endregion
	}
}
