/*
 * A WCF service contract for coefficient records. It offers add, update, query, single-item read
 * and delete, each as a blocking call and as a Begin/End asynchronous pair. Every operation takes
 * an EntCoeficienteValorCatastralRequest, used as the values to store, as the filter that selects
 * records, or both in Update. Queries return a list of EntCoeficienteValorCatastralModel, while
 * the single-item read returns the request type itself.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Only members marked OperationContract become operations on the endpoint. The End methods
    /// carry no attribute because WCF finds them by name from their Begin partners.
    /// </summary>
    [ServiceContract]
    public interface IServiceCoeficienteValorCatastral
    {
        #region ADD

        /// <summary>
        /// Each FaultContract names a detail type the service may send as a typed SOAP fault, which
        /// a client can catch as FaultException of that type.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Add( EntCoeficienteValorCatastralRequest pValues );

        #endregion

        #region UPDATE

        /// <summary>
        /// pValues holds the new field values and pFilter picks the stored records they apply to.
        /// Both travel in the same request message.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Update( EntCoeficienteValorCatastralRequest pValues , EntCoeficienteValorCatastralRequest pFilter); 

        #endregion

        #region GET

        /// <summary>
        /// Unlike the write operations, the read operations declare no ValidationFaultException, so
        /// a client has no typed validation fault to catch here.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        List<EntCoeficienteValorCatastralModel> Get( EntCoeficienteValorCatastralRequest pFilter );

        #endregion

        #region GET ITEM

        /// <summary>
        /// The return type is the request entity, not the model, so a fetched item has the same
        /// shape as the values passed to Add and Update.
        /// </summary>
        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        EntCoeficienteValorCatastralRequest GetItem( EntCoeficienteValorCatastralRequest pFilter );



        #endregion

        #region DELETE

        [OperationContract]
	        [FaultContract( typeof( Generic.ExceptionFault.PermissionNotFoundException ))]
	        [FaultContract( typeof( Generic.Validation.ValidationFaultException ))]
	        [FaultContract( typeof( Generic.ExceptionFault.TimeOutException ) )]
	        [FaultContract( typeof( Generic.ExceptionFault.GenericFaultException ) )]
        long Delete( EntCoeficienteValorCatastralRequest pFilter );
        #endregion

        #region ADD ASYNC

        /// <summary>
        /// With AsyncPattern, WCF treats BeginAdd and EndAdd as the same Add operation. Only
        /// pValues is sent; callback and state stay with the caller, and state comes back as the
        /// IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginAdd( EntCoeficienteValorCatastralRequest pValues , System.AsyncCallback callback , object state );

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd. It yields the same long as Add, and
        /// a fault raised by the call surfaces here.
        /// </summary>
        long EndAdd( System.IAsyncResult asyncResult );

        #endregion

        #region UPDATE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginUpdate( EntCoeficienteValorCatastralRequest pValues, EntCoeficienteValorCatastralRequest pFilter , System.AsyncCallback callback , object state );

        long EndUpdate( System.IAsyncResult asyncResult );

        #endregion

        #region GET ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGet( EntCoeficienteValorCatastralRequest pFilter , System.AsyncCallback callback , object state );

        List<EntCoeficienteValorCatastralModel> EndGet( System.IAsyncResult asyncResult );

        #endregion

        #region GET ITEM ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginGetItem( EntCoeficienteValorCatastralRequest pFilter , System.AsyncCallback callback , object state );

        EntCoeficienteValorCatastralRequest EndGetItem( System.IAsyncResult asyncResult );

        #endregion

        #region DELETE ASYNC

        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginDelete( EntCoeficienteValorCatastralRequest pFilter , System.AsyncCallback callback , object state );

        long EndDelete( System.IAsyncResult asyncResult );

        #endregion
    }
}
