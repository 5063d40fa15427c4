using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Git
{
	/// <summary>
	/// Operations here mirror IServiceSubTipoBien but act on the region entity. Async and blocking
	/// forms share names and faults.
	/// </summary>
	[ServiceContract]
	public interface IServiceSubTipoBienRegion
	{            
		#region Declaracion de Métodos
        
        /// <summary>
        /// Agrega un objeto EntSubTipoBienRegionModel en la capa de datos.
        /// </summary>
        /// <param name="pValues">Instancia de EntSubTipoBienRegionRequest con datos a Agregar.</param>
		#region BeginAdd (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// The return type must equal that of Add for WCF to merge the pair.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Add is one of the three write operations that can return a validation fault to the
		/// client.
		/// </summary>
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[OperationContract]
		long Add(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pValues);

		
        /// <summary>
        /// Actualiza un objeto EntSubTipoBienRegionModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pValues">Instancia de EntSubTipoBienRegionRequest con datos a Actualizar.</param>
        /// <param name="pFilter">Instancia de EntSubTipoBienRegionRequest con foltros a buscar para Actualizar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginUpdate (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pValues, Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Update's long result code.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Here the OperationContract attribute sits among the faults. Attribute order is
		/// irrelevant; the fault set matches the other Update operations.
		/// </summary>
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		long Update(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pValues, Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubTipoBienRegionModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienRegionRequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntSubTipoBienRegionModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGet (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match Get.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubTipoBienRegionModel> EndGet(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// No validation fault is declared for reads in this contract either.
		/// </summary>
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntSubTipoBienRegionModel> Get(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter);

		
        /// <summary>
        /// Obtiene un objeto EntSubTipoBienRegionRequest en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienRegionRequest con filtros a buscar para Obtener.</param>
        /// <returns>Instancia de EntSubTipoBienRegionRequest cargado con el query ejecutado.</returns>
		#region BeginGetItem (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the Request type, the same as GetItem.
		/// </summary>
		Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest EndGetItem(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The single-item result is an EntSubTipoBienRegionRequest, not a Model, so callers read
		/// it through the Request type.
		/// </summary>
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest GetItem(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter);

		
        /// <summary>
        /// Borra un objeto EntSubTipoBienRegionModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienRegionRequest con foltros a buscar para Borrar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginDelete (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match the long returned by Delete.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Delete is the only write whose sole argument is a filter, so validation here applies to
		/// the filter itself.
		/// </summary>
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		long Delete(Shared.BusinessLogic.Git.EntSubTipoBienRegionRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubTipoBienRegionModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="dateFrom">Fecha de pedido de Datos desde.</param>
        /// <param name="dateTo">Fecha de pedido de Datos hasta.</param>
        /// <returns>Devuelve una lista de EntSubTipoBienRegionModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetRange (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match GetRange.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubTipoBienRegionModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// This takes only a date pair with no flag or filter, unlike the range queries in
		/// IServiceSubTipoBien and IServiceSubTipoBienUO.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntSubTipoBienRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);
		#endregion
	}
}
