/*
 * Declares a read-only WCF contract for EntGestionSeguimiento records: one synchronous Get and its
 * Begin/End pair, which WCF treats as the same Get operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Inmuebles
{
    #region Interfaces
	#region IServiceGestionSeguimiento

	[ServiceContract()]
	public interface IServiceGestionSeguimiento
	{
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		List<EntGestionSeguimientoModel> Get(EntGestionSeguimientoRequest oGestionSeguimiento);
		
		#region Componente asíncrono de comunicación

		#region Métodos asíncronos para "Get"
		
		/// <summary>
		/// The callback and state parameters must come last, and EndGet returns the same Model list
		/// as Get.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntGestionSeguimientoRequest oGestionSeguimiento, AsyncCallback callback, object state);
		List<EntGestionSeguimientoModel> EndGet(IAsyncResult asyncResult);
		
		#endregion

		#endregion

	}

	#endregion
	
    #endregion
}
