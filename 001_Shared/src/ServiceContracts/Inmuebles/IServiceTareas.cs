/*
 * Defines a WCF service contract for EntTareasRequest records, with synchronous Add, Update, Get,
 * GetItem and Delete operations and a Begin/End pair for each in the asynchronous programming
 * model. Every operation takes a StreamedServiceUserToken after its data arguments. Writes take
 * EntTareasRequest objects and return a long. Get returns a list of EntTareasModel, while GetItem
 * returns a single EntTareasRequest.
 */
#region Importaciones

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using Shared.Security;

#endregion

namespace Shared.ServiceContracts.Inmuebles
{
	/// <summary>
	/// Summary description for IServiceTareas
	/// </summary>
	[ServiceContract]
	public interface IServiceTareas {

		#region Methods

		/// <summary>
		/// Declaring these four faults lets a client catch them as typed FaultException&lt;T&gt;
		/// results instead of a plain FaultException.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Add(EntTareasRequest pValues, StreamedServiceUserToken userToken);
		
		/// <summary>
		/// pValues holds the field values to write and pFilter selects the records that receive
		/// them; both share one type, so swapping them still compiles.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntTareasRequest pValues, EntTareasRequest pFilter, StreamedServiceUserToken userToken);
		
		/// <summary>
		/// No ValidationFaultException is declared here, so a caller of this read handles only the
		/// other three typed faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntTareasModel> Get(EntTareasRequest pFilter, StreamedServiceUserToken userToken);
		
		/// <summary>
		/// Returns the request type rather than EntTareasModel, so the single record comes back in
		/// the shape used to send values to Add and Update.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntTareasRequest GetItem(EntTareasRequest pFilter, StreamedServiceUserToken userToken);
		
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntTareasRequest pFilter, StreamedServiceUserToken userToken);
		
		#endregion

		#region Asynchronous

		/// <summary>
		/// WCF pairs EndAdd with BeginAdd by name, so the End method carries no attribute and
		/// returns the same long as Add.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntTareasRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntTareasRequest pValues, EntTareasRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntTareasRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		List<EntTareasModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntTareasRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		EntTareasRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntTareasRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		#endregion
	}
}
