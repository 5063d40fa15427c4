using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Git
{
	/// <summary>
	/// Operations here act on the organisational-unit entity. Each Begin/End pair and its blocking
	/// method form one operation.
	/// </summary>
	[ServiceContract]
	public interface IServiceSubTipoBienUO
	{            
		#region Declaracion de Métodos
        
        /// <summary>
        /// Agrega un objeto EntSubTipoBienUOModel en la capa de datos.
        /// </summary>
        /// <param name="pValues">Instancia de EntSubTipoBienUORequest con datos a Agregar.</param>
		#region BeginAdd (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// This must stay long to match Add.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Write operations in this contract declare the validation fault alongside permission,
		/// timeout and generic faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pValues);

		
        /// <summary>
        /// Actualiza un objeto EntSubTipoBienUOModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pValues">Instancia de EntSubTipoBienUORequest con datos a Actualizar.</param>
        /// <param name="pFilter">Instancia de EntSubTipoBienUORequest con foltros a buscar para Actualizar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginUpdate (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pValues, Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Update's result code.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// pValues carries the new data and pFilter selects the rows to change. Both have the same
		/// type, so swapping them compiles silently.
		/// </summary>
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		long Update(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pValues, Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubTipoBienUOModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienUORequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntSubTipoBienUOModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGet (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match Get.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubTipoBienUOModel> EndGet(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Reads declare no validation fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntSubTipoBienUOModel> Get(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter);

		
        /// <summary>
        /// Obtiene un objeto EntSubTipoBienUORequest en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienUORequest con filtros a buscar para Obtener.</param>
        /// <returns>Instancia de EntSubTipoBienUORequest cargado con el query ejecutado.</returns>
		#region BeginGetItem (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the Request type, not EntSubTipoBienUOModel, the same as GetItem.
		/// </summary>
		Shared.BusinessLogic.Git.EntSubTipoBienUORequest EndGetItem(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The result is a filled EntSubTipoBienUORequest, distinct from the Model elements
		/// returned by Get.
		/// </summary>
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		Shared.BusinessLogic.Git.EntSubTipoBienUORequest GetItem(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter);

		
        /// <summary>
        /// Borra un objeto EntSubTipoBienUOModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSubTipoBienUORequest con foltros a buscar para Borrar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginDelete (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must match Delete's long result.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Delete declares a validation fault, as Add and Update do.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Delete(Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSubTipoBienUOModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="dateFrom">Fecha de pedido de Datos desde.</param>
        /// <param name="dateTo">Fecha de pedido de Datos hasta.</param>
        /// <param name="pFilter">Instancia de EntSubTipoBienUORequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntSubTipoBienUOModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetRange (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// Because the filter is the third argument here, BeginGetRange and GetRange must keep the
		/// same parameter list for the merge to hold.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSubTipoBienUOModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// This is the only range query that also takes a Request filter. The dates and the filter
		/// are passed together in one call.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntSubTipoBienUOModel> GetRange(DateTime dateFrom, DateTime dateTo, Shared.BusinessLogic.Git.EntSubTipoBienUORequest pFilter);
		#endregion
	}
}
