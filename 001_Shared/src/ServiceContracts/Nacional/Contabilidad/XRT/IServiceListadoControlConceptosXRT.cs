/*
 * Defines a read-only WCF service contract with one query, Get, which maps an
 * EntListadoControlConceptosXRTRequest to a list of EntListadoControlConceptosXRTModel. Get can be
 * called as a blocking call or as a Begin/End pair.
 */
using System.ServiceModel;

using System.Collections.Generic;

using Shared.BusinessLogic.Nacional.Contabilidad.XRT;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Contabilidad.XRT
{
    [ServiceContract]
    public interface IServiceListadoControlConceptosXRT
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntListadoControlConceptosXRTModel> Get(EntListadoControlConceptosXRTRequest oListadoControlConceptoXRT);

        /// <summary>
        /// BeginGet and EndGet give asynchronous callers the same list that the blocking Get
        /// returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntListadoControlConceptosXRTRequest oListadoControlConceptoXRT, System.AsyncCallback callback, object state);

        List<EntListadoControlConceptosXRTModel> EndGet(System.IAsyncResult asyncResult);
    }
}
