/*
 * Declares a WCF contract for a search over expedientes and for marking a list of them.
 * GetBusqueda takes six Field values from Generic.ModeledBusiness, one per criterion, and returns
 * a list of EntExpedientesAFacturarDormeLorModel. MarcarComoFacturados takes such a list plus a
 * bool and returns nothing.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Clientes.DormeLor;

namespace Shared.ServiceContracts.Nacional.Clientes.DormeLor
{
    [ServiceContract]
    public interface IServiceFacturacionDormeLor
    {
        /// <summary>
        /// All six criteria are passed by position as the same Field type, so the compiler cannot
        /// catch two being swapped. BeginGetBusqueda must keep the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExpedientesAFacturarDormeLorModel> GetBusqueda(Field pDelegaciones, Field pProcedencia, Field pFRevisado, Field pExpediente, Field pIncluidosEnFactura, Field pCodigoDocumento);

        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through one of the three
        /// declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void MarcarComoFacturados(List<EntExpedientesAFacturarDormeLorModel> pExpedientes, bool Marcar);
        /// <summary>
        /// These Begin/End methods are the asynchronous pattern of the operations above.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBusqueda(Field pDelegaciones, Field pProcedencia, Field pFRevisado, Field pExpediente, Field pIncluidosEnFactura, Field pCodigoDocumento, System.AsyncCallback callback, object state);
        List<EntExpedientesAFacturarDormeLorModel> EndGetBusqueda(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMarcarComoFacturados(List<EntExpedientesAFacturarDormeLorModel> pExpedientes, bool Marcar, System.AsyncCallback callback, object state);
        /// <summary>
        /// Although it is void, this End method must still be called to complete the call and to
        /// raise any fault it ended with.
        /// </summary>
        void EndMarcarComoFacturados(System.IAsyncResult asyncResult);
    }
}
