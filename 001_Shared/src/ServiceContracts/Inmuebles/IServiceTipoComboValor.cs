/*
 * Defines a WCF service contract for EntTipoComboValorRequest records, with synchronous Add,
 * Update, Get, GetItem and Delete operations and Begin/End asynchronous pairs. No operation takes
 * a user token. Writes return a long. Get returns a list of EntTipoComboValorModel, while GetItem
 * returns one EntTipoComboValorRequest.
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
	/// Summary description for IServiceTipoComboValor
	/// </summary>
	[ServiceContract]
	public interface IServiceTipoComboValor {

		#region Methods

		/// <summary>
		/// Listing these faults lets WCF send each one to the client as a typed fault that it can
		/// catch by type.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Add(EntTipoComboValorRequest pValues);
		
		/// <summary>
		/// pValues supplies what to write and pFilter which records to write it to; both have the
		/// same type, so argument order alone tells them apart.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Update(EntTipoComboValorRequest pValues, EntTipoComboValorRequest pFilter);
		
		/// <summary>
		/// This read and GetItem declare three faults, leaving out the ValidationFaultException
		/// that the writes list.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		List<EntTipoComboValorModel> Get(EntTipoComboValorRequest pFilter);
		
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntTipoComboValorRequest GetItem(EntTipoComboValorRequest pFilter);
		
		/// <summary>
		/// Delete takes only a filter, so the records removed are chosen entirely by pFilter's
		/// contents.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		long Delete(EntTipoComboValorRequest pFilter);
		
		#endregion

		#region Asynchronous

		/// <summary>
		/// AsyncPattern marks this Begin method; WCF pairs EndAdd with it by name, and EndAdd must
		/// return the long that Add returns.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntTipoComboValorRequest pValues, AsyncCallback callback, object state);
		long EndAdd(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUpdate(EntTipoComboValorRequest pValues, EntTipoComboValorRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntTipoComboValorRequest pFilter, AsyncCallback callback, object state);
		List<EntTipoComboValorModel> EndGet(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntTipoComboValorRequest pFilter, AsyncCallback callback, object state);
		EntTipoComboValorRequest EndGetItem(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntTipoComboValorRequest pFilter, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		#endregion
	}
}
