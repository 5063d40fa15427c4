/*
 * Declares the WCF contract for product records. It covers adding, updating and deleting records,
 * filtered and single-item reads, a read with optional related data, and a date-range read. Each
 * operation has a blocking form with its fault contracts and a Begin/End pair that WCF maps onto
 * the same operation. Filters and input use EntProductoRequest, list results use EntProductoModel,
 * and GetItem returns the request type.
 */
namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Generic.ExceptionFault;
    using Generic.Validation;

    using global::Shared.BusinessLogic.Skynet.Empresa;

    /// <summary>
    /// Follows the same operation layout as the price contract. Because WCF builds messages from
    /// method and parameter names, changing a signature changes the contract for every client.
    /// </summary>
    [ServiceContract]
    public interface IServiceProducto
    {
        #region Public Methods and Operators

        /// <summary>
        /// ValidationFaultException is declared only on Add, Update and Delete, the calls that
        /// change stored data. The reads list only permission, timeout and generic faults.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntProductoRequest pValues);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntProductoRequest pValues, EntProductoRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoModel> Get(EntProductoRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntProductoRequest GetItem(EntProductoRequest pFilter);

        /// <summary>
        /// The three booleans are independent switches for which related data comes back. Their
        /// names become message elements, so renaming ploadSubproductos, including its lowercase l,
        /// breaks existing clients.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoModel> GetWithSubItems(EntProductoRequest pFilter, bool ploadSubproductos, bool pLoadActos, bool pSubproductosActos);


        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntProductoRequest pFilter);

        /// <summary>
        /// Unlike the price contract's GetRange, this one adds pLoadSubproductos after the two
        /// dates.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadSubproductos);

        #endregion

        #region Operations

        /// <summary>
        /// Each Begin/End pair mirrors a blocking call. Callback and state stay on the client, and
        /// the matching End method must be given the IAsyncResult this returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProductoRequest pValues, System.AsyncCallback callback
                                    , object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProductoRequest pValues, EntProductoRequest pFilter
                                        , System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProductoRequest pFilter, System.AsyncCallback callback
                                    , object state);

        List<EntProductoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProductoRequest pFilter, System.AsyncCallback callback
                                        , object state);

        EntProductoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProductoRequest pFilter, System.AsyncCallback callback
                                        , object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// The three load flags come before callback and state, in the same order and with the same
        /// names as the blocking GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntProductoRequest pFilter, bool ploadSubproductos, bool pLoadActos, bool pSubproductosActos,
                                                System.AsyncCallback callback, object state);

        List<EntProductoModel> EndGetWithSubItems(System.IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadSubproductos
                                        , System.AsyncCallback callback, object state);

        List<EntProductoModel> EndGetRange(System.IAsyncResult asyncResult);

        #endregion
    }
}
