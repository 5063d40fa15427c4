/*
 * Defines a WCF service contract for a staged export. Paso1 returns the type that Paso2 accepts,
 * Paso2 returns the type that Finalizar accepts, and Finalizar returns nothing. A client therefore
 * normally calls them in that order, feeding each result into the next call. Each step also has an
 * asynchronous Begin/End form.
 */
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Contabilidad.XRT;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.XRT
{
    [ServiceContract]
    public interface IServiceExportacionXRT
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntExportacionXRTPaso2 Paso1(EntExportacionXRTPaso1 oPaso1);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntExportacionXRTPaso3 Paso2(EntExportacionXRTPaso2 oPaso2);

        /// <summary>
        /// Finalizar is declared void, so its success shows only as the absence of a fault.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void Finalizar(EntExportacionXRTPaso3 oPaso3);

        /// <summary>
        /// The asynchronous pairs keep the same chain: EndPaso1 yields the input for BeginPaso2,
        /// and EndPaso2 yields the input for BeginFinalizar.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPaso1(EntExportacionXRTPaso1 oPaso1, System.AsyncCallback callback, object state);

        EntExportacionXRTPaso2 EndPaso1(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPaso2(EntExportacionXRTPaso2 oPaso2, System.AsyncCallback callback, object state);

        EntExportacionXRTPaso3 EndPaso2(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFinalizar(EntExportacionXRTPaso3 oPaso3, System.AsyncCallback callback, object state);

        void EndFinalizar(System.IAsyncResult asyncResult);
    }
}
