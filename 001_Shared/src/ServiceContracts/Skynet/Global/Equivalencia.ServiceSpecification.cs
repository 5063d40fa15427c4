/*
 * Declares the WCF contract for Equivalencia with five basic operations, Add, Update, Get, GetItem
 * and Delete, over EntEquivalenciaRequest and EntEquivalenciaModel. Each has a Begin/End pair
 * under the asynchronous pattern. There are no range or sub-item queries in this contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Esb;
using Generic.Validation;
using Generic.ExceptionFault;
using Generic.Core.Interface.Skynet.Global;
using Generic.Core.Interface;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.ServiceContracts.Skynet.Global
{
	#region Servicio Equivalencia - Contrato de service bus de dominio

	/// <summary>
	/// Service Equivalencia. Comportamiento de caso de uso de lado del cliente.
	/// </summary>
	[ServiceContract()]
	public interface IServiceEquivalencia
	{
		#region ICrudMethodsSingle

		/// <summary>
		/// Operations that change data list ValidationFaultException, while Get and GetItem list
		/// only the timeout, generic and permission faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntEquivalenciaRequest pValues);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntEquivalenciaRequest pValues, EntEquivalenciaRequest pFilter);
		
		/// <summary>
		/// Get returns a list of EntEquivalenciaModel, while GetItem returns a single
		/// EntEquivalenciaRequest.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		List<EntEquivalenciaModel> Get(EntEquivalenciaRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		EntEquivalenciaRequest GetItem(EntEquivalenciaRequest pFilter);
		
		/// <summary>
		/// WCF requires operation names to be unique within a contract, so an overload of Delete or
		/// any other method here would need its own OperationContract Name.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntEquivalenciaRequest pFilter);

		#endregion
		
		#region Asynchronous Calls
	
			/// <summary>
			/// Each End method takes only the IAsyncResult returned by its Begin call and yields
			/// the return type of the synchronous method with the same suffix.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginAdd(EntEquivalenciaRequest pValues, AsyncCallback callback, object state);
			long EndAdd(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginUpdate(EntEquivalenciaRequest pValues, EntEquivalenciaRequest pFilter, AsyncCallback callback, object state);
			long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGet(EntEquivalenciaRequest pFilter, AsyncCallback callback, object state);
			List<EntEquivalenciaModel> EndGet(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetItem(EntEquivalenciaRequest pFilter, AsyncCallback callback, object state);
			EntEquivalenciaRequest EndGetItem(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginDelete(EntEquivalenciaRequest pFilter, AsyncCallback callback, object state);
			long EndDelete(IAsyncResult asyncResult);
	

		#endregion
	}

	#endregion
}
