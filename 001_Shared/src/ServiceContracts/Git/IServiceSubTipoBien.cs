using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Git
{
	/// <summary>
	/// This follows the same Begin/End-plus-blocking pattern as the other contracts in this
	/// namespace. Each pair shares one operation name and one set of declared faults.
	/// </summary>
	[ServiceContract]
	public interface IServiceSubTipoBien
	{            
		#region Declaracion de Métodos
        
        /// <summary>
        /// Agrega un objeto EntSubtipoBienModel en la capa de datos.
        /// </summary>
        /// <param name="pValues">Instancia de EntSubtipoBienRequest con datos a Agregar.</param>
		#region BeginAdd (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// The return type must stay long to match Add, or WCF rejects the merged operation.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The attribute order here differs from the sibling contracts, but order carries no
		/// meaning; only the set of fault types matters to clients.
		/// </summary>
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[OperationContract]
		long Add(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues);

		
        /// <summary>
        /// Actualiza un objeto EntSubtipoBienModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pValues">Instancia de EntSubtipoBienRequest con datos a Actualizar.</param>
        /// <param name="pFilter">Instancia de EntSubtipoBienRequest con foltros a buscar para Actualizar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginUpdate (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues, Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match the return type of Update so the async and blocking forms stay one
		/// operation.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Both arguments are EntSubtipoBienRequest. The first holds the new data and the second
		/// selects the rows, and swapping them compiles silently.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Update(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues, Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubtipoBienModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubtipoBienRequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntSubtipoBienModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGet (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match Get.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> EndGet(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// No validation fault is declared for Get, so clients only have typed handling for
		/// permission, timeout and generic faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> Get(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter);

		
        /// <summary>
        /// Obtiene un objeto EntSubtipoBienRequest en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubtipoBienRequest con filtros a buscar para Obtener.</param>
        /// <returns>Instancia de EntSubtipoBienRequest cargado con el query ejecutado.</returns>
		#region BeginGetItem (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the Request type, the same as GetItem, not EntSubtipoBienModel.
		/// </summary>
		Shared.BusinessLogic.Git.EntSubtipoBienRequest EndGetItem(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The result is a Request instance filled by the query. Code expecting a list element from
		/// Get must convert it.
		/// </summary>
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		Shared.BusinessLogic.Git.EntSubtipoBienRequest GetItem(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter);

		
        /// <summary>
        /// Borra un objeto EntSubtipoBienModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubtipoBienRequest con foltros a buscar para Borrar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginDelete (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Delete's long result code.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Validation is declared here, as on Add and Update, because Delete takes a filter that
		/// the service checks before removing data.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(Shared.BusinessLogic.Git.EntSubtipoBienRequest pFilter);

		
        /// <summary>
        /// Obtiene el listado de subtipos de bienes con sus subitems cargados
        /// </summary>
        /// <param name="pValues">Instancia de EntSubtipoBienRequest con filtros a buscar para Obtener.</param>
        /// <param name="pLoadSubTipoBienRegiones">Indica si el query deberia incluir los TipoBienRegion.</param>
        /// <returns>Lista de EntSubtipoBienModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetWithSubItems (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues, bool pLoadSubTipoBienRegiones, AsyncCallback callback, object state);
		/// <summary>
		/// The bool argument is part of the operation signature. Adding or removing parameters must
		/// be done on both BeginGetWithSubItems and GetWithSubItems at once.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> EndGetWithSubItems(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// When pLoadSubTipoBienRegiones is false, the documentation says region sub-items are not
		/// requested. The list elements are then returned without them.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> GetWithSubItems(Shared.BusinessLogic.Git.EntSubtipoBienRequest pValues, bool pLoadSubTipoBienRegiones);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubtipoBienModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="dateFrom">Fecha de pedido de Datos desde.</param>
        /// <param name="dateTo">Fecha de pedido de Datos hasta.</param>
        /// <param name="pLoadSubTipoBienRegiones">Indica si el query deberia incluir los TipoBienRegion.</param>
        /// <returns>Devuelve una lista de EntSubtipoBienModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetRange (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSubTipoBienRegiones, AsyncCallback callback, object state);
		/// <summary>
		/// This must match the element type of GetRange.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Unlike the other range queries, this takes the same region-loading flag as
		/// GetWithSubItems, in third position after the two dates.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<Shared.BusinessLogic.Git.EntSubtipoBienModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSubTipoBienRegiones);
		#endregion
	}
}
