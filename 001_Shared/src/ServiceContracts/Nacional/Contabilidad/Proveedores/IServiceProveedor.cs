/*
<remarks>
//    --------------------------------------------------------------------------------
//    <summary>
//        Interface Contrato de servicio Entidad EntProveedor
//    </summary>
//    --------------------------------------------------------------------------------
</remarks>
*/
using System;
using System.ServiceModel;
using System.Data.SqlClient;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Contabilidad.Proveedores;
using System.IO;

namespace Shared.ServiceContracts.Nacional.Contabilidad.Proveedores
{
    /// <summary>
    /// WCF service contract for EntProveedor requests in which every operation, synchronous or
    /// asynchronous, also takes a StreamedServiceUserToken. The reads return a Stream instead of
    /// typed lists, and each operation has a Begin/End pair that WCF maps to the same operation
    /// name.
    /// </summary>
    [ServiceContract]
    public interface IServiceProveedor

    {
        /// <summary>
        /// The token is a normal parameter, so each caller has to supply it on every call,
        /// including the Begin forms below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken);

        /// <summary>
        /// Value and filter are both EntProveedorRequest, so swapping them still compiles; only
        /// their position separates them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntProveedorRequest pProveedorValue, EntProveedorRequest pProveedorFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a Stream, so the reply is one stream body rather than a typed list; the caller
        /// reads it and should close it so the underlying channel is released.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream Get(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken);

        /// <summary>
        /// Two independent bool flags are passed along with the request and token; the asynchronous
        /// form has to carry both in the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream GetWithSubItems(EntProveedorRequest pProveedor, bool pLoadProveedorIVA, bool pLoadLOPD, StreamedServiceUserToken userToken);

        /// <summary>
        /// Like Get, it gives back a Stream, not an EntProveedorRequest object, so the caller
        /// decodes the stream contents itself.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream GetItem(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken);

        /// <summary>
        /// Declares ValidationFaultException like Add and Update, which the three Stream reads do
        /// not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken);


        #region Metodos de llamadas asincronos
        //--------------------------------------------------------------------------------
        //-- Acceso asincrono a la base de datos.
        //--------------------------------------------------------------------------------

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// WCF pairs EndAdd with BeginAdd by name; it needs the IAsyncResult that BeginAdd returned
        /// and yields the long that Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The token comes after value and filter and before the callback and state, the same
        /// position it has in Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProveedorRequest pProveedorValue, EntProveedorRequest pProveedorFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// The Stream obtained here has to be read and closed just like the one returned by Get.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);


        /// <summary>
        /// Keeps both bool flags in the same order as GetWithSubItems, followed by the token,
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProveedorRequest pProveedor, bool pLoadProveedorIVA, bool pLoadLOPD, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        Stream EndGetWithSubItems(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same Stream that GetItem would return for the IAsyncResult from BeginGetItem.
        /// </summary>
        Stream EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProveedorRequest pProveedor, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// Ends BeginDelete and returns the long that Delete gives.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion


    } //Final de la Interface.
}//Final del namespace
