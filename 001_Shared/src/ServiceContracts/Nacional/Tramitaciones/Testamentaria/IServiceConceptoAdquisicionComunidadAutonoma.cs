/*
 * A WCF service contract for acquisition-concept records by comunidad autonoma. It offers add,
 * update, query, single-item read and delete, each both synchronous and as a Begin/End pair.
 * EntConceptoAdquisicionComunidadAutonomaRequest carries values, filters and the single-item
 * result, while queries return lists of EntConceptoAdquisicionComunidadAutonomaModel.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
	[ServiceContract]
	public interface IServiceConceptoAdquisicionComunidadAutonoma
	{
		#region ADD

		/// <summary>
		/// The four FaultContract entries list the typed faults a client may catch from Add. The
		/// read operations omit the validation fault.
		/// </summary>
		[OperationContract]
			[FaultContract( typeof( PermissionNotFoundException ))]
			[FaultContract( typeof( ValidationFaultException ))]
			[FaultContract( typeof( TimeOutException ) )]
			[FaultContract( typeof( GenericFaultException ) )]
		long Add(EntConceptoAdquisicionComunidadAutonomaRequest pValues);

		#endregion

		#region UPDATE

		/// <summary>
		/// pValues supplies the new data and pFilter chooses the records to update.
		/// </summary>
		[OperationContract]
			[FaultContract( typeof( PermissionNotFoundException ))]
			[FaultContract( typeof( ValidationFaultException ))]
			[FaultContract( typeof( TimeOutException ) )]
			[FaultContract( typeof( GenericFaultException ) )]
		long Update(EntConceptoAdquisicionComunidadAutonomaRequest pValues, EntConceptoAdquisicionComunidadAutonomaRequest pFilter);

		#endregion

		#region GET

		[OperationContract]
			[FaultContract( typeof( PermissionNotFoundException ))]
			[FaultContract( typeof( TimeOutException ) )]
			[FaultContract( typeof( GenericFaultException ) )]
		List<EntConceptoAdquisicionComunidadAutonomaModel> Get(EntConceptoAdquisicionComunidadAutonomaRequest pFilter);

		#endregion

		#region GET ITEM

		/// <summary>
		/// The result uses the request type, so it can be passed back as pValues or pFilter without
		/// conversion.
		/// </summary>
		[OperationContract]
			[FaultContract( typeof( PermissionNotFoundException ))]
			[FaultContract( typeof( TimeOutException ) )]
			[FaultContract( typeof( GenericFaultException ) )]
		EntConceptoAdquisicionComunidadAutonomaRequest GetItem(EntConceptoAdquisicionComunidadAutonomaRequest pFilter);



		#endregion

		#region DELETE

		[OperationContract]
			[FaultContract( typeof( PermissionNotFoundException ))]
			[FaultContract( typeof( ValidationFaultException ))]
			[FaultContract( typeof( TimeOutException ) )]
			[FaultContract( typeof( GenericFaultException ) )]
		long Delete(EntConceptoAdquisicionComunidadAutonomaRequest pFilter);

		#endregion

		#region ADD ASYNC

		/// <summary>
		/// With AsyncPattern, BeginAdd and EndAdd form one asynchronous version of Add. Only
		/// pValues is sent, while callback and state remain local to the caller.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		System.IAsyncResult BeginAdd( EntConceptoAdquisicionComunidadAutonomaRequest pValues , System.AsyncCallback callback , object state );

		/// <summary>
		/// Completes the call started by BeginAdd, returning its long or throwing the fault it
		/// produced.
		/// </summary>
		long EndAdd( System.IAsyncResult asyncResult );

		#endregion

		#region UPDATE ASYNC

		[OperationContract( AsyncPattern = true )]
		System.IAsyncResult BeginUpdate( EntConceptoAdquisicionComunidadAutonomaRequest pValues, EntConceptoAdquisicionComunidadAutonomaRequest pFilter , System.AsyncCallback callback , object state );

		long EndUpdate( System.IAsyncResult asyncResult );

		#endregion

		#region GET ASYNC

		[OperationContract( AsyncPattern = true )]
		System.IAsyncResult BeginGet( EntConceptoAdquisicionComunidadAutonomaRequest pFilter , System.AsyncCallback callback , object state );

		List<EntConceptoAdquisicionComunidadAutonomaModel> EndGet( System.IAsyncResult asyncResult );

		#endregion

		#region GET ITEM ASYNC

		[OperationContract( AsyncPattern = true )]
		System.IAsyncResult BeginGetItem( EntConceptoAdquisicionComunidadAutonomaRequest pFilter , System.AsyncCallback callback , object state );

		EntConceptoAdquisicionComunidadAutonomaRequest EndGetItem( System.IAsyncResult asyncResult );

		#endregion

		#region DELETE ASYNC

		/// <summary>
		/// The filter is the only message parameter. Callback runs when the reply arrives, and
		/// state is handed back through the IAsyncResult.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		System.IAsyncResult BeginDelete( EntConceptoAdquisicionComunidadAutonomaRequest pFilter , System.AsyncCallback callback , object state );

		/// <summary>
		/// Must be called with the IAsyncResult from BeginDelete to end the call and read its
		/// result.
		/// </summary>
		long EndDelete( System.IAsyncResult asyncResult );

		#endregion
	}
}
