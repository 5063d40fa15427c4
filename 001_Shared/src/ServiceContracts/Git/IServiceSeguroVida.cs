using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Git
{
	/// <summary>
	/// Each operation appears in two forms: a Begin/End pair marked AsyncPattern and a blocking
	/// method under the same name without the prefix. WCF merges each pair with its blocking method
	/// into one operation, so their parameters and return types must stay identical.
	/// </summary>
	[ServiceContract]
	public interface IServiceSeguroVida
	{            
		#region Declaracion de Métodos
        
        /// <summary>
        /// Agrega un objeto EntSeguroVidaModel en la capa de datos.
        /// </summary>
        /// <param name="pValues">Instancia de EntSeguroVidaRequest con datos a Agregar.</param>
		#region BeginAdd (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(Shared.BusinessLogic.Git.EntSeguroVidaRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// This must return the same type as Add. If EndAdd and Add differ, WCF cannot merge them
		/// into one operation and the contract fails when it is loaded.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Faults are declared only on the blocking method. Adding, removing or renaming a fault
		/// type here changes what every client of this operation can receive as a typed fault.
		/// </summary>
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		long Add(Shared.BusinessLogic.Git.EntSeguroVidaRequest pValues);

		
        /// <summary>
        /// Actualiza un objeto EntSeguroVidaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pValues">Instancia de EntSeguroVidaRequest con datos a Actualizar.</param>
        /// <param name="pFilter">Instancia de EntSeguroVidaRequest con foltros a buscar para Actualizar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginUpdate (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(Shared.BusinessLogic.Git.EntSeguroVidaRequest pValues, Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This must return the same long as Update. Per the documentation above, the value is the
		/// stored procedure result, not a row count.
		/// </summary>
		long EndUpdate(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// pValues and pFilter have the same type, so swapping them still compiles but updates with
		/// the filter's data. Keep this order in sync with BeginUpdate.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Update(Shared.BusinessLogic.Git.EntSeguroVidaRequest pValues, Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSeguroVidaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSeguroVidaRequest con filtros a buscar para Obtener.</param>
        /// <returns>Devuelve una lista de EntSeguroVidaModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGet (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// The element type must match the list returned by Get.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSeguroVidaModel> EndGet(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Unlike Add, Update and Delete, reads declare no ValidationFaultException. A validation
		/// failure on a read would reach the client as an undeclared fault.
		/// </summary>
		[FaultContract(typeof(PermissionNotFoundException))]
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		List<Shared.BusinessLogic.Git.EntSeguroVidaModel> Get(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter);

		
        /// <summary>
        /// Obtiene un objeto EntSeguroVidaRequest en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSeguroVidaRequest con filtros a buscar para Obtener.</param>
        /// <returns>Instancia de EntSeguroVidaRequest cargado con el query ejecutado.</returns>
		#region BeginGetItem (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the Request type, not the Model type, and must match GetItem exactly.
		/// </summary>
		Shared.BusinessLogic.Git.EntSeguroVidaRequest EndGetItem(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The result is a single EntSeguroVidaRequest built from the filter, not an element of the
		/// Get list. Clients reading Model-only fields will not find them here.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		Shared.BusinessLogic.Git.EntSeguroVidaRequest GetItem(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter);

		
        /// <summary>
        /// Borra un objeto EntSeguroVidaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="pFilter">Instancia de EntSeguroVidaRequest con foltros a buscar para Borrar.</param>
        /// <returns>Devuelve el resulado de la ejecucion del sp. SUCCESEFULL, DATA NOT FOUND.</returns>
		#region BeginDelete (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter, AsyncCallback callback, object state);
		/// <summary>
		/// This returns the same stored-procedure result code as Update.
		/// </summary>
		long EndDelete(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// Delete declares a validation fault, so a filter that fails validation is reported as
		/// such rather than as a generic fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(Shared.BusinessLogic.Git.EntSeguroVidaRequest pFilter);

		
        /// <summary>
        /// Obtiene un listado de objetos EntSeguroVidaModel en la capa de datos, buscandolo con los filtros pasados. 
        /// </summary>
        /// <param name="dateFrom">Fecha de pedido de Datos desde.</param>
        /// <param name="dateTo">Fecha de pedido de Datos hasta.</param>
        /// <returns>Devuelve una lista de EntSeguroVidaModel, con los objetos encontrados en la capa de datos.</returns>
		#region BeginGetRange (void)
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
		/// <summary>
		/// The range query passes only two DateTime values and no filter object, so it cannot be
		/// narrowed further.
		/// </summary>
		List<Shared.BusinessLogic.Git.EntSeguroVidaModel> EndGetRange(IAsyncResult asyncResult);
		#endregion
		
		/// <summary>
		/// The shown code does not fix the ordering of dateFrom and dateTo or whether the bounds
		/// are inclusive. Callers should not assume either.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<Shared.BusinessLogic.Git.EntSeguroVidaModel> GetRange(DateTime dateFrom, DateTime dateTo);
		#endregion
	}
}
