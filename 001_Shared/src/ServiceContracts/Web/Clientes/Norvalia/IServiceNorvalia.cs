/*
 * Exposes one operation in two forms: a blocking GetPrefirma and a Begin/End pair that WCF maps to
 * it by name, so both send the same message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Web.Clientes.Norvalia;
using Shared.Tipos;

namespace Shared.ServiceContracts.Web.Clientes.Norvalia
{
    /// <summary>
    /// Contract that returns pre-signature data for Norvalia, filtered by branch.
    /// </summary>
    [ServiceContract]
    public interface IServiceNorvalia
    {
        /// <summary>
        /// Callers can catch validation, generic and permission faults as typed faults. No
        /// TimeOutException is declared here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntNorvaliaPreFirmaModel> GetPrefirma(EntNorvaliaRequest pFilter, TipoDelegacion pDelegacion);

        #region ASYNC METHODS

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetPrefirma(EntNorvaliaRequest pFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        List<EntNorvaliaPreFirmaModel> EndGetPrefirma(System.IAsyncResult asyncResult);

        #endregion
    }
}
