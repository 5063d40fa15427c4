using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Git
{
	/// <summary>
	/// This contract adds GetWithSubItems alongside the usual operations. Every Begin/End pair
	/// mirrors a blocking method with the same name.
	/// </summary>
	[ServiceContract]
	public interface IServiceTarifa
	{            
		#region Declaracion de Métodos
        
        /// <summary>
        /// Agrega un objeto EntTarifaModel en la capa de datos.
        /// </summary>
        /// <param name="pValues">Instancia de EntTarifaRequest con datos a Agregar.</param>
		#region BeginAdd (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(Shared.BusinessLogic.Git.EntTarifaRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// This must return long to match Add.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Add on tariffs can return a validation fault in addition to the three common faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(Shared.BusinessLogic.Git.EntTarifaRequest pValues);

		
        /// <summary>
        /// Actualiza un objeto EntTarifaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pValues">Instancia de EntTarifaRequest con datos a Actualizar.</param>
        /// <param name="pFilter">Instancia de EntTarifaRequest con foltros a buscar para Actualizar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginUpdate (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(Shared.BusinessLogic.Git.EntTarifaRequest pValues, Shared.BusinessLogic.Git.EntTarifaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Update's long result.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The first argument is the new data and the second the filter. Both are EntTarifaRequest,
		/// so swapping them compiles silently.
		/// </summary>
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		long Update(Shared.BusinessLogic.Git.EntTarifaRequest pValues, Shared.BusinessLogic.Git.EntTarifaRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntTarifaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntTarifaRequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntTarifaModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGet (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(Shared.BusinessLogic.Git.EntTarifaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match Get.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntTarifaModel> EndGet(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// No validation fault is declared for Get.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		List<Shared.BusinessLogic.Git.EntTarifaModel> Get(Shared.BusinessLogic.Git.EntTarifaRequest pFilter);

		
        /// <summary>
        /// Obtiene un objeto EntTarifaRequest en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntTarifaRequest con filtros a buscar para Obtener.</param>
        /// <returns>Instancia de EntTarifaRequest cargado con el query ejecutado.</returns>
		#region BeginGetItem (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(Shared.BusinessLogic.Git.EntTarifaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the Request type, the same as GetItem.
		/// </summary>
		Shared.BusinessLogic.Git.EntTarifaRequest EndGetItem(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The single-item result is an EntTarifaRequest, not an EntTarifaModel.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		Shared.BusinessLogic.Git.EntTarifaRequest GetItem(Shared.BusinessLogic.Git.EntTarifaRequest pFilter);

		
        /// <summary>
        /// Borra un objeto EntTarifaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntTarifaRequest con foltros a buscar para Borrar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginDelete (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(Shared.BusinessLogic.Git.EntTarifaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Delete's long result.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Delete declares a validation fault like the other tariff writes.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(Shared.BusinessLogic.Git.EntTarifaRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntTarifaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="dateFrom">Fecha de pedido de Datos desde.</param>
        /// <param name="dateTo">Fecha de pedido de Datos hasta.</param>
        /// <returns>Devuelve una lista de EntTarifaModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetRange (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match GetRange.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntTarifaModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// This takes only a date pair with no filter; narrowing by other fields needs Get or
		/// GetWithSubItems.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<Shared.BusinessLogic.Git.EntTarifaModel> GetRange(DateTime dateFrom, DateTime dateTo);

		
        /// <summary>
        /// Obtiene un listado de objetos EntTarifaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntTarifaRequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntTarifaModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetWithSubItems (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(Shared.BusinessLogic.Git.EntTarifaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match GetWithSubItems.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntTarifaModel> EndGetWithSubItems(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Unlike IServiceSubTipoBien.GetWithSubItems, this has no loading flag, so the caller
		/// cannot choose which sub-items are included.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntTarifaModel> GetWithSubItems(Shared.BusinessLogic.Git.EntTarifaRequest pFilter);
		#endregion
	}
}
