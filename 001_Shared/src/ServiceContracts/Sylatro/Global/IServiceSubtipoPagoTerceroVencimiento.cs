/*
 * A WCF service contract for adding, updating, listing, fetching and deleting
 * EntSubtipoPagoTerceroVencimiento records. Each operation comes both as a blocking call and as a
 * Begin/End pair. Writes and filters travel as EntSubtipoPagoTerceroVencimientoRequest, and list
 * reads return EntSubtipoPagoTerceroVencimientoModel. Calls share no state. An async caller must
 * pass the IAsyncResult from Begin to the matching End method to get the value or see the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.ServiceContracts.Sylatro.Global
{
    [ServiceContract]
    public interface IServiceSubtipoPagoTerceroVencimiento
    {
        #region StaticMethod				
        /// <summary>
        /// Each FaultContract names a fault the service may send typed, which the client catches as
        /// FaultException of that type. ValidationFaultException is declared only on Add, Update
        /// and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Add(EntSubtipoPagoTerceroVencimientoRequest pValues);

		/// <summary>
		/// pValues carries the new field values and pFilter selects the records they apply to. Both
		/// use the request type.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Update(EntSubtipoPagoTerceroVencimientoRequest pValues, EntSubtipoPagoTerceroVencimientoRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        List<EntSubtipoPagoTerceroVencimientoModel> Get(EntSubtipoPagoTerceroVencimientoRequest pFilter);

        /// <summary>
        /// Returns the request type rather than the model type that Get returns.
        /// </summary>
        [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        EntSubtipoPagoTerceroVencimientoRequest GetItem(EntSubtipoPagoTerceroVencimientoRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Delete(EntSubtipoPagoTerceroVencimientoRequest pFilter);
        #endregion	
		
		#region AsyncMethods
		#region AsyncMethods_Add
		/// <summary>
		/// With AsyncPattern set, WCF strips the Begin prefix and maps this pair to the operation
		/// named Add. EndAdd must carry no OperationContract, which is why it has none.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubtipoPagoTerceroVencimientoRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Update
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubtipoPagoTerceroVencimientoRequest pValues, EntSubtipoPagoTerceroVencimientoRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Get
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubtipoPagoTerceroVencimientoRequest pFilter, AsyncCallback callback, object state);

        List<EntSubtipoPagoTerceroVencimientoModel> EndGet(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_GetItem
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubtipoPagoTerceroVencimientoRequest pFilter, AsyncCallback callback, object state);

        EntSubtipoPagoTerceroVencimientoRequest EndGetItem(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Delete
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubtipoPagoTerceroVencimientoRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
		#endregion

		#endregion
    }
}
