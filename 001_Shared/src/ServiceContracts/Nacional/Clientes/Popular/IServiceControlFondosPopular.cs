/*
 * Declares a WCF contract with three parallel tracks: pagos, copia simple and facturas. Each track
 * has a query that takes a request filter and returns a list of its model type. Each also has an
 * update that takes the same request type as values and returns nothing. GetModeloFactura reuses
 * the facturas request type to return one EntModeloFacturaModel from the Contabilidad namespace.
 * VolcarCS takes a list of copia simple models plus a destination folder string and returns a
 * string. Every synchronous operation has a Begin/End pair.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.BusinessLogic.Nacional.Clientes.Popular;

namespace Shared.ServiceContracts.Nacional.Clientes.Popular
{
    [ServiceContract]
    public interface IServiceControlFondosPopular
    {
        /// <summary>
        /// The queries here declare TooManyResultsException, so a query can be refused with that
        /// typed fault instead of returning a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        List<EntControlPagosPopularModel> GetControlPagos(EntControlPagosPopularRequest pFilter);

        /// <summary>
        /// Declares the same four faults as GetControlPagos, in a different order, which does not
        /// change the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntControlCopiaSimplePopularModel> GetControlCopiaSimple(EntControlCopiaSimplePopularRequest pFilter);

        /// <summary>
        /// Its request type, EntControlFacturasPopularRequest, is also taken by GetModeloFactura
        /// and UpdateFechaEnvioFactura.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntControlFacturasPopularModel> GetControlFacturas(EntControlFacturasPopularRequest pFilter);

        /// <summary>
        /// Takes the same request type GetControlFacturas filters with, but returns one model
        /// instead of a list. It still declares TooManyResultsException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        EntModeloFacturaModel GetModeloFactura(EntControlFacturasPopularRequest facturaTELVEREL);

        /// <summary>
        /// Reuses the pagos request type as the carrier of the new values and returns void. Unlike
        /// UpdateFechaEnvioFactura, it does not declare ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        void UpdatePago(EntControlPagosPopularRequest pValues);

        /// <summary>
        /// Does for the copia simple track what UpdatePago does for pagos, with the same four
        /// faults and no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateEnvioCopiaSimple(EntControlCopiaSimplePopularRequest pValues);

        /// <summary>
        /// This is the only operation here that declares ValidationFaultException. Of the three
        /// updates, only this one can reject input with a typed validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateFechaEnvioFactura(EntControlFacturasPopularRequest pValues);

        /// <summary>
        /// This is the only operation here without TooManyResultsException. Despite the parameter
        /// name pFilter, it takes a list of models rather than a request filter, together with a
        /// destination folder given as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string VolcarCS(List<EntControlCopiaSimplePopularModel> pFilter, string CarpetaDestino);
        /// <summary>
        /// WCF maps each Begin/End pair below to the synchronous operation named by the text after
        /// the Begin prefix. Each Begin method must keep that operation's parameters, with callback
        /// and state added.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetControlPagos(EntControlPagosPopularRequest pFilter, System.AsyncCallback callback, object state);
        List<EntControlPagosPopularModel> EndGetControlPagos(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetControlCopiaSimple(EntControlCopiaSimplePopularRequest pFilter, System.AsyncCallback callback, object state);
        List<EntControlCopiaSimplePopularModel> EndGetControlCopiaSimple(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetControlFacturas(EntControlFacturasPopularRequest pFilter, System.AsyncCallback callback, object state);
        List<EntControlFacturasPopularModel> EndGetControlFacturas(System.IAsyncResult asyncResult);
        /// <summary>
        /// Keeps the parameter name facturaTELVEREL and the type of GetModeloFactura, so the pair
        /// matches that operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetModeloFactura(EntControlFacturasPopularRequest facturaTELVEREL, System.AsyncCallback callback, object state);
        EntModeloFacturaModel EndGetModeloFactura(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdatePago(EntControlPagosPopularRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// Void End methods must still be called to finish the call and raise any fault; the same
        /// holds for the other two update pairs.
        /// </summary>
        void EndUpdatePago(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdateEnvioCopiaSimple(EntControlCopiaSimplePopularRequest pValues, System.AsyncCallback callback, object state);
        void EndUpdateEnvioCopiaSimple(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdateFechaEnvioFactura(EntControlFacturasPopularRequest pValues, System.AsyncCallback callback, object state);
        void EndUpdateFechaEnvioFactura(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginVolcarCS(List<EntControlCopiaSimplePopularModel> pFilter, string CarpetaDestino, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same string the synchronous VolcarCS would return.
        /// </summary>
        string EndVolcarCS(System.IAsyncResult asyncResult);
    }
}
