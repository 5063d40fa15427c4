/*
 * Declares the WCF contract for stored price records and for price calculations. Records are
 * added, updated, deleted and read by filter, by single item, with their price lines, or by date
 * range. Three other calls return computed decimal amounts: a product price, and a fee amount with
 * its VAT. Every operation appears twice, once as a blocking method carrying its fault contracts
 * and once as a Begin/End pair marked AsyncPattern, which WCF maps onto the same operation name.
 * Input and filters travel as EntPrecioRequest, and list results as EntPrecioModel.
 */
namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Generic.ExceptionFault;
    using Generic.Validation;

    using global::Shared.BusinessLogic.Skynet.Empresa;

    /// <summary>
    /// ServiceContract makes every OperationContract member part of the wire contract that service
    /// and clients share. In WCF, method and parameter names become message element names, so
    /// renaming one breaks callers built against the old contract.
    /// </summary>
    [ServiceContract]
    public interface IServicePrecio
    {
        #region Public Methods and Operators

        /// <summary>
        /// Each FaultContract lets a client catch FaultException of that type as a typed fault.
        /// ValidationFaultException is declared here for Add and also for Update, Delete and the
        /// two fee calls.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntPrecioRequest pValues);

        /// <summary>
        /// pValues holds the new field values and pFilter selects the records to change. Both use
        /// EntPrecioRequest, so one class serves as data and as criteria.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntPrecioRequest pValues, EntPrecioRequest pFilter);

        /// <summary>
        /// Get declares no ValidationFaultException, so a client cannot expect a typed validation
        /// fault from it. Results come back as EntPrecioModel rather than the request type.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntPrecioModel> Get(EntPrecioRequest pFilter);

        /// <summary>
        /// Returns one EntPrecioRequest instead of a model list, which is the same type Update
        /// accepts as pValues.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntPrecioRequest GetItem(EntPrecioRequest pFilter);

        /// <summary>
        /// pLoadLineasPrecio is a flag passed to the service that controls whether price lines are
        /// loaded into the returned models.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntPrecioModel> GetWithSubItems(EntPrecioRequest pFilter, bool pLoadLineasPrecio);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntPrecioRequest pFilter);

        /// <summary>
        /// Returns the amount as decimal, which keeps money values free of binary floating-point
        /// rounding; pValor goes in alongside the product, unit and quantity ids.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        decimal GetPrecioProducto(int pIdProducto, int pIdUnidadOperativa, int pUnidades, decimal pValor);

        /// <summary>
        /// The two dates are the only criteria this call can pass; there is no filter object.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntPrecioModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        /// <summary>
        /// Retorna el importe de los honorarios paar Actos de Documental
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        decimal GetImporteHonorarios(int pIdProductoUnidadOperativa
                                , System.DateTime pFecha
                                , decimal pImporte
                                , string pNumeroDocumentoIdentificativo
                                , bool pEsEmpleado
                                , int? pUnidades = null);

        /// <summary>
        /// Retorna el IVA de los honorarios para Actos de Documental
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        decimal GetIVAHonorarios(int pIdProductoUnidadOperativa
                                , System.DateTime pFecha
                                , int pIdProvincia);

        #endregion

        #region Operations

        /// <summary>
        /// AsyncPattern pairs BeginAdd with EndAdd, and WCF strips the Begin prefix so both map to
        /// the same Add operation as the blocking method. The callback and state arguments stay
        /// with the caller and are not serialized.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntPrecioRequest pValues, System.AsyncCallback callback
                                    , object state);

        /// <summary>
        /// End methods carry no OperationContract, as the pattern requires. EndAdd must receive the
        /// IAsyncResult returned by BeginAdd; it blocks until the reply arrives and rethrows any
        /// fault raised by the call.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntPrecioRequest pValues, EntPrecioRequest pFilter
                                        , System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntPrecioRequest pFilter, System.AsyncCallback callback
                                    , object state);

        List<EntPrecioModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntPrecioRequest pFilter, System.AsyncCallback callback
                                        , object state);

        EntPrecioRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntPrecioRequest pFilter, System.AsyncCallback callback
                                        , object state);

        long EndDelete(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntPrecioRequest pFilter
                                                , bool pLoadLineasPrecio
                                                , System.AsyncCallback callback, object state);

        List<EntPrecioModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetPrecioProducto(int pIdProducto
                                        , int pIdUnidadOperativa
                                        , int pUnidades
                                        , decimal pValor
                                        , System.AsyncCallback callback, object state);

        decimal EndGetPrecioProducto(System.IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo
                                        , System.AsyncCallback callback, object state);

        List<EntPrecioModel> EndGetRange(System.IAsyncResult asyncResult);

        /// <summary>
        /// pUnidades has no default here, so async callers must pass null explicitly. The "= null"
        /// on the blocking GetImporteHonorarios only helps C# callers compiled against this
        /// interface and is not part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetImporteHonorarios(int pIdProductoUnidadOperativa
                                , System.DateTime pFecha
                                , decimal pImporte
                                , string pNumeroDocumentoIdentificativo
                                , bool pEsEmpleado
                                , int? pUnidades
                                , System.AsyncCallback callback, object state);

        decimal EndGetImporteHonorarios(System.IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same product-unit id and date as the fee amount call, plus pIdProvincia, and
        /// returns the VAT as a decimal.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetIVAHonorarios(int pIdProductoUnidadOperativa
                                , System.DateTime pFecha
                                , int pIdProvincia
                                , System.AsyncCallback callback, object state);

        decimal EndGetIVAHonorarios(System.IAsyncResult asyncResult);

        #endregion
    }
}
