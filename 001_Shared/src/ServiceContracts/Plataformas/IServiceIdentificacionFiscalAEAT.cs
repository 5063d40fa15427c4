/*
 * Declares a WCF contract with one operation, ValidarCliente, which takes two strings, pNombre and
 * pNif, and returns an EntIdentificacionFiscalAEATModel. It is offered as a blocking call and as
 * an AsyncPattern Begin/End pair that WCF joins by name.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Plataformas
{
    [ServiceContract()]
    public interface IServiceIdentificacionFiscalAEAT
    {
        #region GET
        [OperationContract(Name = "ValidarCliente")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        BusinessLogic.Plataformas.AEAT.EntIdentificacionFiscalAEATModel ValidarCliente(String pNombre, String pNif);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginValidarCliente(String pNombre, String pNif, AsyncCallback callback, object state);
        /// <summary>
        /// Pass the IAsyncResult from BeginValidarCliente; the model or a fault arrives here.
        /// </summary>
        BusinessLogic.Plataformas.AEAT.EntIdentificacionFiscalAEATModel EndValidarCliente(IAsyncResult asyncResult);
        #endregion
    }
}
