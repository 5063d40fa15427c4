/*
 * A WCF service contract for EntDocumentosING records, covering add, update, query, single-item
 * read and delete. Each operation also has a Begin/End asynchronous pair that WCF binds to the
 * synchronous operation of the same name. The request type carries values, filters and the
 * single-item result, while queries return EntDocumentosINGModel lists.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// ServiceContract exposes this interface as the endpoint contract. Only OperationContract
    /// members, together with the End methods paired to their Begin methods, are callable.
    /// </summary>
    [ServiceContract]
    public interface IServiceDocumentosING
    {
        #region ADD

        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Add( EntDocumentosINGRequest pValues );

        #endregion

        #region UPDATE

        /// <summary>
        /// pValues holds the values to write and pFilter selects which stored records receive them.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Update( EntDocumentosINGRequest pValues , EntDocumentosINGRequest pFilter); 

        #endregion

        #region GET

        /// <summary>
        /// The filter narrows which records are returned as models.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        List<EntDocumentosINGModel> Get( EntDocumentosINGRequest pFilter );

        #endregion

        #region GET ITEM

        /// <summary>
        /// Returns the request type, not the model, so the result can be edited and sent back to
        /// Update.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        EntDocumentosINGRequest GetItem( EntDocumentosINGRequest pFilter );



        #endregion

        #region DELETE

        /// <summary>
        /// Delete declares the validation fault like Add and Update, so a client can catch a typed
        /// validation failure from it.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Delete( EntDocumentosINGRequest pFilter );
        #endregion

        #region ADD ASYNC

        /// <summary>
        /// AsyncPattern ties BeginAdd and EndAdd to the Add operation. The parameters before
        /// callback and state must match Add's, because only they form the message.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginAdd( EntDocumentosINGRequest pValues , System.AsyncCallback callback , object state );

        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd and gives the same long as the synchronous
        /// Add, raising any fault from the call.
        /// </summary>
        long EndAdd( System.IAsyncResult asyncResult );

        #endregion

        #region UPDATE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginUpdate( EntDocumentosINGRequest pValues, EntDocumentosINGRequest pFilter , System.AsyncCallback callback , object state );

        long EndUpdate( System.IAsyncResult asyncResult );

        #endregion

        #region GET ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGet( EntDocumentosINGRequest pFilter , System.AsyncCallback callback , object state );

        List<EntDocumentosINGModel> EndGet( System.IAsyncResult asyncResult );

        #endregion

        #region GET ITEM ASYNC

        /// <summary>
        /// Starts a single-item read. The state object is returned unchanged as the IAsyncResult's
        /// AsyncState for use in the callback.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGetItem( EntDocumentosINGRequest pFilter , System.AsyncCallback callback , object state );

        EntDocumentosINGRequest EndGetItem( System.IAsyncResult asyncResult );

        #endregion

        #region DELETE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginDelete( EntDocumentosINGRequest pFilter , System.AsyncCallback callback , object state );

        /// <summary>
        /// Ends the call begun by BeginDelete, giving the same long the synchronous Delete returns.
        /// </summary>
        long EndDelete( System.IAsyncResult asyncResult );

        #endregion
    }
}
