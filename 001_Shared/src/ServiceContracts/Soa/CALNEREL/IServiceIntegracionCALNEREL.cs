/*
 * Declares a WCF contract with one batch operation that takes a list of note models and returns a
 * list of responses. It is offered both as a blocking call and as a Begin/End pair that WCF maps
 * to the same operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Soa.CALNEREL;

namespace Shared.ServiceContracts.Soa.CALNEREL
{
    /// <summary>
    /// Contract that sends simple notes to the CALNEREL partner in a single call.
    /// </summary>
    [ServiceContract]
    public interface IServiceIntegracionCALNEREL
    {
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntEnviarNotaSimpleCALNERELResponse> EnviarNotaSimplesCALNEREL(List<EntNotaSimpleCALNERELModel> notasSimple);

        #region ASYNC METHODS

        /// <summary>
        /// WCF pairs this method with EndEnviarNotaSimplesCALNEREL by name. Its parameters before
        /// callback and state must match the synchronous method's in number and type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEnviarNotaSimplesCALNEREL(List<EntNotaSimpleCALNERELModel> notasSimple, System.AsyncCallback callback, object state);

        List<EntEnviarNotaSimpleCALNERELResponse> EndEnviarNotaSimplesCALNEREL(System.IAsyncResult asyncResult);

        #endregion
    }
}
