/*
 * Declares the WCF contract for GrupoParametroPorCodigoTarifa with Add, Update, Get, GetItem and
 * Delete over EntGrupoParametroPorCodigoTarifaRequest. These return a long, a single request
 * object or a list of EntGrupoParametroPorCodigoTarifaModel. Each operation also has a Begin/End
 * pair for the asynchronous pattern.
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
	#region Servicio GrupoParametroPorCodigoTarifa - Contrato de service bus de dominio

	/// <summary>
	/// Service GrupoParametroPorCodigoTarifa. Comportamiento de caso de uso de lado del cliente.
	/// </summary>
	[ServiceContract()]
	public interface IServiceGrupoParametroPorCodigoTarifa
	{
		#region ICrudMethodsSingle

		/// <summary>
		/// Each type named in a FaultContract must be serializable and known to clients. Declared
		/// faults reach clients as typed FaultException instances, and any other exception arrives
		/// as a general fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Add(EntGrupoParametroPorCodigoTarifaRequest pValues);
		
		/// <summary>
		/// Update sends two request objects of the same type, values first and filter second, so
		/// swapping them at a call site compiles without any warning.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntGrupoParametroPorCodigoTarifaRequest pValues, EntGrupoParametroPorCodigoTarifaRequest pFilter);
		
		/// <summary>
		/// Get and GetItem declare no ValidationFaultException, which leaves the read operations
		/// with three typed faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		List<EntGrupoParametroPorCodigoTarifaModel> Get(EntGrupoParametroPorCodigoTarifaRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntGrupoParametroPorCodigoTarifaRequest GetItem(EntGrupoParametroPorCodigoTarifaRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(GenericFaultException))]
		long Delete(EntGrupoParametroPorCodigoTarifaRequest pFilter);
		

		#endregion
		
		#region Asynchronous Calls
	
			/// <summary>
			/// The Begin methods carry AsyncPattern and the End methods carry no attribute. WCF
			/// pairs them by name, so both halves must be renamed together.
			/// </summary>
			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginAdd(EntGrupoParametroPorCodigoTarifaRequest pValues, AsyncCallback callback, object state);
			long EndAdd(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginUpdate(EntGrupoParametroPorCodigoTarifaRequest pValues, EntGrupoParametroPorCodigoTarifaRequest pFilter, AsyncCallback callback, object state);
			long EndUpdate(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGet(EntGrupoParametroPorCodigoTarifaRequest pFilter, AsyncCallback callback, object state);
			List<EntGrupoParametroPorCodigoTarifaModel> EndGet(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginGetItem(EntGrupoParametroPorCodigoTarifaRequest pFilter, AsyncCallback callback, object state);
			EntGrupoParametroPorCodigoTarifaRequest EndGetItem(IAsyncResult asyncResult);

			[OperationContract(AsyncPattern = true)]
			IAsyncResult BeginDelete(EntGrupoParametroPorCodigoTarifaRequest pFilter, AsyncCallback callback, object state);
			long EndDelete(IAsyncResult asyncResult);
	

		#endregion
	}

	#endregion
}
