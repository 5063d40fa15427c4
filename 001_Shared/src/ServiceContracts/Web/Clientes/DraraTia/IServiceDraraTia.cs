/*
 * Declares a WCF contract with two reads that take the same request filter plus a TipoDelegacion
 * and return different model lists. Each read is also offered as a Begin/End pair that WCF maps to
 * the synchronous operation of the same name.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Web.Clientes.DraraTia;
using Shared.Tipos;

namespace Shared.ServiceContracts.Web.Clientes.DraraTia
{
    /// <summary>
    /// Contract for DraraTia signing data, before and after signing.
    /// </summary>
    [ServiceContract]
    public interface IServiceDraraTia
    {
        /// <summary>
        /// Both reads declare ValidationFaultException, so callers can receive typed validation
        /// faults from these queries. Neither read declares TimeOutException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntDraraTiaPrefirmaModel> GetPrefirma(EntDraraTiaRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntDraraTiaPostFirmaModel> GetPostFirma(EntDraraTiaRequest pFilter, TipoDelegacion pDelegacion);

        #region ASYNC METHODS

        /// <summary>
        /// The parameters before callback and state match GetPrefirma's in number and type, which
        /// WCF requires to treat this pair as the same operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetPrefirma(EntDraraTiaRequest pFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        List<EntDraraTiaPrefirmaModel> EndGetPrefirma(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetPostFirma(EntDraraTiaRequest pFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        List<EntDraraTiaPostFirmaModel> EndGetPostFirma(System.IAsyncResult asyncResult);

        #endregion
    }
}
