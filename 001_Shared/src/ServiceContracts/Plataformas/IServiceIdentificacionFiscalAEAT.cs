using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Plataformas
{
    /// <summary>
    /// Contract for checking a client's name and tax ID with the tax agency.
    /// </summary>
    [ServiceContract()]
    public interface IServiceIdentificacionFiscalAEAT
    {
        #region GET
        /// <summary>
        /// Both strings go into the check together. Invalid input is reported through
        /// ValidationFaultException, and a slow remote response through TimeOutException.
        /// </summary>
        [OperationContract(Name = "ValidarCliente")]
        [FaultContract(typeof(Shared.Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Shared.Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Shared.Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Shared.Generic.ExceptionFault.GenericFaultException))]
        BusinessLogic.Plataformas.AEAT.EntIdentificacionFiscalAEATModel ValidarCliente(String pNombre, String pNif);

        /// <summary>
        /// Async form. The name and tax ID stay in the same order as in ValidarCliente.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginValidarCliente(String pNombre, String pNif, AsyncCallback callback, object state);
        BusinessLogic.Plataformas.AEAT.EntIdentificacionFiscalAEATModel EndValidarCliente(IAsyncResult asyncResult);
        #endregion
    }
}
