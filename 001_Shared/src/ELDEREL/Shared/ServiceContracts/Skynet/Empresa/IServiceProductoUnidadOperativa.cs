/*
 * Declares the WCF contract for product-by-operating-unit records. It covers adding, updating and
 * deleting records, filtered and single-item reads, and two reads that can also pull prices, price
 * lines and operations. Each operation has a blocking form with its fault contracts and a
 * Begin/End pair mapped to the same operation name. Unlike the price, product and servicio
 * contracts, GetRange here takes a request filter as well as the dates. Input and filters use
 * EntProductoUnidadOperativaRequest and list results use EntProductoUnidadOperativaModel.
 */
namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Generic.ExceptionFault;
    using Generic.Validation;

    using global::Shared.BusinessLogic.Skynet.Empresa;

    /// <summary>
    /// Every OperationContract member below is exposed by WCF, and the same interface is used on
    /// both sides of the channel, so any change to it must be deployed to service and clients
    /// together.
    /// </summary>
    [ServiceContract]
    public interface IServiceProductoUnidadOperativa
    {
        #region Public Methods and Operators

        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException so rejected input reaches the
        /// client as a typed fault. None of the four reads declares it.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntProductoUnidadOperativaRequest pValues);

        /// <summary>
        /// pValues carries the new field values and pFilter picks the records; both are the same
        /// request type.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntProductoUnidadOperativaRequest pValues, EntProductoUnidadOperativaRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoUnidadOperativaModel> Get(EntProductoUnidadOperativaRequest pFilter);

        /// <summary>
        /// Returns a single request object, the same type Update takes as pValues, rather than a
        /// model list.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntProductoUnidadOperativaRequest GetItem(EntProductoUnidadOperativaRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntProductoUnidadOperativaRequest pFilter);

        /// <summary>
        /// pFilter narrows the results within the date range. pLoadPrecios and pLoadLineasPrecio
        /// are separate booleans, each set on its own by the caller.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoUnidadOperativaModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo, EntProductoUnidadOperativaRequest pFilter, bool pLoadPrecios, bool pLoadLineasPrecio);

        /// <summary>
        /// The first parameter is named pUnidadOperativa but its type is the full
        /// EntProductoUnidadOperativaRequest filter. The four flags choose which related data to
        /// load, and their names form the message, so they must match the Begin form.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntProductoUnidadOperativaModel> GetWithSubItems(EntProductoUnidadOperativaRequest pUnidadOperativa
                                                                , bool pLoadPrecios
                                                                , bool pLoadLineasPrecioRequest
                                                                , bool pLoadOperaciones
                                                                , bool pLoadOperacionesActo);
        #endregion

        #region Operations

        /// <summary>
        /// Begin/End pairs follow the asynchronous pattern: Begin starts the call and returns an
        /// IAsyncResult, and the matching End takes it back, blocks until completion and returns
        /// the result or rethrows the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProductoUnidadOperativaRequest pValues, System.AsyncCallback callback
                                    , object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProductoUnidadOperativaRequest pValues, EntProductoUnidadOperativaRequest pFilter
                                        , System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProductoUnidadOperativaRequest pFilter, System.AsyncCallback callback
                                    , object state);

        List<EntProductoUnidadOperativaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProductoUnidadOperativaRequest pFilter, System.AsyncCallback callback
                                        , object state);

        EntProductoUnidadOperativaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProductoUnidadOperativaRequest pFilter, System.AsyncCallback callback
                                        , object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Five operation arguments precede callback and state, in the blocking GetRange order: the
        /// two dates, the filter, then the two load switches.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, EntProductoUnidadOperativaRequest pFilter, bool pLoadPrecios, bool pLoadLineasPrecio
                                        , System.AsyncCallback callback, object state);

        List<EntProductoUnidadOperativaModel> EndGetRange(System.IAsyncResult asyncResult);

        /// <summary>
        /// Parameter names match the blocking GetWithSubItems exactly, including pUnidadOperativa
        /// and pLoadLineasPrecioRequest, so both forms describe the same message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntProductoUnidadOperativaRequest pUnidadOperativa
                                                                , bool pLoadPrecios
                                                                , bool pLoadLineasPrecioRequest
                                                                , bool pLoadOperaciones
                                                                , bool pLoadOperacionesActo
                                                , System.AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginGetWithSubItems and returns the same model list
        /// the blocking call would.
        /// </summary>
        List<EntProductoUnidadOperativaModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        #endregion
    }
}
