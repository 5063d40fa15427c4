/*
 * A WCF service contract for EntEstadoING records, covering add, update, query, single-item read
 * and delete. Each operation is paired with a Begin/End asynchronous form. EntEstadoINGRequest
 * serves as values, as the filter and as the single-item result, and queries return
 * EntEstadoINGModel lists.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// The End methods have no OperationContract. WCF matches each one by name to its Begin method.
    /// </summary>
    [ServiceContract]
    public interface IServiceEstadoING
    {
        #region ADD

        /// <summary>
        /// Add declares four typed faults: permission, validation, timeout and generic.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Add( EntEstadoINGRequest oEstadoING);

        #endregion

        #region UPDATE

        /// <summary>
        /// The first argument carries the new values and the second the filter that chooses which
        /// records to change.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Update( EntEstadoINGRequest oEstadoINGValue, EntEstadoINGRequest oEstadoINGFilter); 

        #endregion

        #region GET

        /// <summary>
        /// The read operations list no ValidationFaultException, so their only typed faults are
        /// permission, timeout and generic.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        List<EntEstadoINGModel> Get( EntEstadoINGRequest oEstadoING );

        #endregion

        #region GET ITEM

        /// <summary>
        /// The item comes back as the request type, in the same shape callers send to Add and
        /// Update.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        EntEstadoINGRequest GetItem( EntEstadoINGRequest oEstadoING );



        #endregion

        #region DELETE

        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Delete( EntEstadoINGRequest oEstadoING );
        #endregion

        #region ADD ASYNC

        /// <summary>
        /// AsyncPattern makes BeginAdd and EndAdd an asynchronous form of Add. Only oEstadoING is
        /// sent, and callback and state stay with the caller.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginAdd( EntEstadoINGRequest oEstadoING , System.AsyncCallback callback , object state );

        long EndAdd( System.IAsyncResult asyncResult );

        #endregion

        #region UPDATE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginUpdate( EntEstadoINGRequest oEstadoINGValue, EntEstadoINGRequest oEstadoINGFilter , System.AsyncCallback callback , object state );

        /// <summary>
        /// Must be given the IAsyncResult from BeginUpdate. It returns Update's long or rethrows
        /// the call's fault.
        /// </summary>
        long EndUpdate( System.IAsyncResult asyncResult );

        #endregion

        #region GET ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGet( EntEstadoINGRequest oEstadoING , System.AsyncCallback callback , object state );

        List<EntEstadoINGModel> EndGet( System.IAsyncResult asyncResult );

        #endregion

        #region GET ITEM ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGetItem( EntEstadoINGRequest oEstadoING , System.AsyncCallback callback , object state );

        EntEstadoINGRequest EndGetItem( System.IAsyncResult asyncResult );

        #endregion

        #region DELETE ASYNC

        /// <summary>
        /// Only oEstadoING is sent, and the callback fires once the reply or a fault arrives.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginDelete( EntEstadoINGRequest oEstadoING , System.AsyncCallback callback , object state );

        /// <summary>
        /// Finishes the call started by BeginDelete and returns the same long as Delete.
        /// </summary>
        long EndDelete( System.IAsyncResult asyncResult );

        #endregion
    }
}
