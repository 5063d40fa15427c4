/*
 * Declares a read-only WCF contract whose single Get receives a whole list of
 * EntTarifaProvisionRequest objects in one call and returns EntTarifaProvisionModel items, either
 * synchronously or through a Begin/End pair.
 */
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.ExceptionFault;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Maestros
{

    /// <summary>
    /// Servicio para la entidad de tarifa provision
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifaProvision
    {

        /// <summary>
        /// Declares only permission, timeout and generic faults. No validation fault is listed for
        /// this read.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTarifaProvisionModel> Get(List<EntTarifaProvisionRequest> pTarifaProvision);

        #region Metodos asíncronos

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(List<EntTarifaProvisionRequest> pTarifaProvision, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list for the request list sent with BeginGet.
        /// </summary>
        List<EntTarifaProvisionModel> EndGet(IAsyncResult asyncResult);

        #endregion
    }



}
