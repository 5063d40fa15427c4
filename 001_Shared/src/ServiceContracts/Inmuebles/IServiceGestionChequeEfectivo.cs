/*
 * Declares the WCF service contract for EntGestionChequeEfectivo records. It has five CRUD-style
 * operations, three more operations in the conformity and payment region, and Begin/End pairs for
 * the five CRUD operations. WCF drops the Begin prefix, so BeginAdd/EndAdd describe the same Add
 * operation on the wire, not a second one. Clients pick whichever calling style suits them. Each
 * synchronous member lists the typed SOAP faults it may return, so a client can catch
 * FaultException of that detail type.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace Shared.ServiceContracts.Inmuebles
{
    #region Interfaces
	#region IServiceGestionChequeEfectivo

	/// <summary>
	/// With no arguments, the contract takes its name from the interface and uses WCF's default
	/// namespace.
	/// </summary>
	[ServiceContract()]
	public interface IServiceGestionChequeEfectivo
	{
        /// <summary>
        /// Add takes a single request object, and the service returns a long.
        /// ValidationFaultException is declared here, so validation failures can reach the client
        /// as that typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Add(EntGestionChequeEfectivoRequest pValues);

        /// <summary>
        /// pValues and pFilter have the same request type and are sent as two separate message
        /// parts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		long Update(EntGestionChequeEfectivoRequest pValues, EntGestionChequeEfectivoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGestionChequeEfectivoRequest pFilter);

        /// <summary>
        /// Get declares no ValidationFaultException, so a fault of that type thrown here would not
        /// reach the client as a typed fault. The reply is a list of Model objects, not Request
        /// objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionChequeEfectivoModel> Get(EntGestionChequeEfectivoRequest pFilter);

        /// <summary>
        /// GetItem returns the Request type, the same type that Add and Update accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGestionChequeEfectivoRequest GetItem(EntGestionChequeEfectivoRequest pFilter);

        #region Gestion Chequeo de conformidad y pago

        /// <summary>
        /// Takes the request as pValues, like Add, and can fail validation. This operation has no
        /// async pair in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long EnviarSolicitudChequeEfectivo(EntGestionChequeEfectivoRequest pValues);

        /// <summary>
        /// The request message for this operation has no body parts. A serialized FileInfo carries
        /// path information, not the file's contents.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        FileInfo[] ObtenerFicherosTalones();

        /// <summary>
        /// The FileInfo is rebuilt from its serialized path on the service side, so the path must
        /// make sense on the service's file system.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        String VolcarTalonesEscaneadosGestion(FileInfo fichero);

        #endregion

		#region Componente asíncrono de comunicación

		#region Métodos asíncronos para "Add"
		
		/// <summary>
		/// AsyncPattern marks BeginAdd as the start of the Add operation. The callback and state
		/// must be the last two parameters and are not sent in the message.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAdd(EntGestionChequeEfectivoRequest pValues, AsyncCallback callback, object state);
		/// <summary>
		/// EndAdd must not carry OperationContract. It takes the IAsyncResult from BeginAdd and
		/// returns the same long Add would.
		/// </summary>
		long EndAdd(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Update"
		
        /// <summary>
        /// The same pattern as BeginAdd. Both request objects come before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestionChequeEfectivoRequest pValues, EntGestionChequeEfectivoRequest pFilter, AsyncCallback callback, object state);
		long EndUpdate(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Get"
		
		/// <summary>
		/// EndGet returns the same list type as the synchronous Get.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGet(EntGestionChequeEfectivoRequest pFilter, AsyncCallback callback, object state);
		List<EntGestionChequeEfectivoModel> EndGet(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "GetItem"
		
		/// <summary>
		/// Pairs with EndGetItem to form the GetItem operation.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetItem(EntGestionChequeEfectivoRequest pFilter, AsyncCallback callback, object state);
		EntGestionChequeEfectivoRequest EndGetItem(IAsyncResult asyncResult);
		
		#endregion
		#region Métodos asíncronos para "Delete"
		
		/// <summary>
		/// Delete has no Begin/End pair of its own beyond this one, and the result comes back
		/// through EndDelete.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDelete(EntGestionChequeEfectivoRequest pFilter, AsyncCallback callback, object state);
		long EndDelete(IAsyncResult asyncResult);
		
		#endregion

		#endregion

	}

	#endregion
	
    #endregion
}
