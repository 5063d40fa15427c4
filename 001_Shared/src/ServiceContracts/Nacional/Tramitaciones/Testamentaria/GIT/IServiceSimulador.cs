/*
 * Declares a WCF contract with one operation, GetProvision, that turns a ProvisionRequest into a
 * ProvisionResponse. Callers can use the blocking method or the Begin/End pair. WCF joins the pair
 * to the same operation because BeginGetProvision without its prefix matches the name.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria.GIT
{
    [ServiceContract()]
    public interface IServiceSimulador
    {
        #region GET
        [OperationContract(Name = "GetProvision")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT.ProvisionResponse GetProvision(BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT.ProvisionRequest pValues);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetProvision(BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT.ProvisionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult that BeginGetProvision returned; the response, or a fault raised
        /// by the service, comes back from this call.
        /// </summary>
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT.ProvisionResponse EndGetProvision(IAsyncResult asyncResult);
        #endregion
    }
}
