/*
 * A WCF service contract for acquisition-concept records. It offers add, update, query,
 * single-item read and delete, plus a query variant with an extra boolean, each with a matching
 * Begin/End asynchronous pair. EntConceptoAdquisicionRequest serves as the values, as the filter
 * and as the single-item result, while list queries return EntConceptoAdquisicionModel objects.
 * Fault types appear both in short form, resolved through the Generic.ExceptionFault and
 * Generic.Validation usings, and fully qualified; both forms name the same types.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceConceptoAdquisicion
    {
        #region ADD

        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException, while Get, GetWithSubItems and
        /// GetItem do not, so only writes can hand the client a typed validation fault.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( PermissionNotFoundException ))]
	        [FaultContract( typeof( ValidationFaultException ))]
	        [FaultContract( typeof( TimeOutException ) )]
	        [FaultContract( typeof( GenericFaultException ) )]
        long Add( EntConceptoAdquisicionRequest oConceptoAdquisicion);

        #endregion

        #region UPDATE

        /// <summary>
        /// The first argument carries the values to write and the second the filter that chooses
        /// which records change.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Update( EntConceptoAdquisicionRequest oConceptoAdquisicionValue, EntConceptoAdquisicionRequest oConceptoAdquisicionFilter); 

        #endregion

        #region GET

        /// <summary>
        /// The single argument acts as a filter, and the matches come back as a list of model
        /// objects.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( PermissionNotFoundException ))]
	        [FaultContract( typeof( TimeOutException ) )]
	        [FaultContract( typeof( GenericFaultException ) )]
        List<EntConceptoAdquisicionModel> Get( EntConceptoAdquisicionRequest oConceptoAdquisicion );

        #endregion

        #region GET WITH SUB ITEMS

        /// <summary>
        /// Takes the same filter as Get plus a boolean sent in the same request message. The return
        /// type matches Get, so callers handle both results the same way.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( PermissionNotFoundException ))]
	        [FaultContract( typeof( TimeOutException ) )]
	        [FaultContract( typeof( GenericFaultException ) )]
        List<EntConceptoAdquisicionModel> GetWithSubItems( EntConceptoAdquisicionRequest oConceptoAdquisicion , bool pLoadConceptoAdquisicionCCAA);

        #endregion

        #region GET ITEM

        /// <summary>
        /// Returns the request type rather than the model, so the item comes back in the shape used
        /// for Add and Update.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( PermissionNotFoundException ))]
	        [FaultContract( typeof( TimeOutException ) )]
	        [FaultContract( typeof( GenericFaultException ) )]
        EntConceptoAdquisicionRequest GetItem( EntConceptoAdquisicionRequest oConceptoAdquisicion );



        #endregion

        #region DELETE

        [OperationContract]
	        [FaultContract( typeof( PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( TimeOutException ) )]
	        [FaultContract( typeof( GenericFaultException ) )]
        long Delete( EntConceptoAdquisicionRequest oConceptoAdquisicion );

        #endregion

        #region ADD ASYNC

        /// <summary>
        /// AsyncPattern lets WCF map BeginAdd and EndAdd onto the Add operation, so callers can
        /// choose the blocking or the asynchronous form.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginAdd( EntConceptoAdquisicionRequest oConceptoAdquisicion , System.AsyncCallback callback , object state );

        long EndAdd( System.IAsyncResult asyncResult );

        #endregion

        #region UPDATE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginUpdate( EntConceptoAdquisicionRequest oConceptoAdquisicionValue, EntConceptoAdquisicionRequest oConceptoAdquisicionFilter , System.AsyncCallback callback , object state );

        long EndUpdate( System.IAsyncResult asyncResult );

        #endregion

        #region GET ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGet( EntConceptoAdquisicionRequest oConceptoAdquisicion , System.AsyncCallback callback , object state );

        List<EntConceptoAdquisicionModel> EndGet( System.IAsyncResult asyncResult );

        #endregion

        #region GET WITH SUB ITEMS ASYNC

        /// <summary>
        /// The flag sits between the filter and the callback, in the same order as GetWithSubItems.
        /// WCF maps every Begin parameter before callback and state onto the operation's message.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGetWithSubItems( EntConceptoAdquisicionRequest oConceptoAdquisicion , bool pLoadConceptoAdquisicionCCAA, System.AsyncCallback callback , object state );

        /// <summary>
        /// Call with the IAsyncResult from BeginGetWithSubItems to obtain the list, or to see the
        /// fault if the call failed.
        /// </summary>
        List<EntConceptoAdquisicionModel> EndGetWithSubItems( System.IAsyncResult asyncResult );

        #endregion

        #region GET ITEM ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGetItem( EntConceptoAdquisicionRequest oConceptoAdquisicion , System.AsyncCallback callback , object state );

        EntConceptoAdquisicionRequest EndGetItem( System.IAsyncResult asyncResult );

        #endregion

        #region DELETE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginDelete( EntConceptoAdquisicionRequest oConceptoAdquisicion , System.AsyncCallback callback , object state );

        long EndDelete( System.IAsyncResult asyncResult );

        #endregion
    }
}
