/*
 * Declares a WCF query contract that takes an EntLogFicherosBelrelixRequest filter and returns a
 * list of EntLogFicherosBelrelixModel. A Begin/End pair maps to that same operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles.Belrelix
{
    [ServiceContract]
    public interface IServiceLogFicherosBelrelix
    {
        /// <summary>
        /// Unlike the other contracts in this namespace, this operation takes no
        /// StreamedServiceUserToken and declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntLogFicherosBelrelixModel> Get(EntLogFicherosBelrelixRequest oLogFicherosBelrelix);

        #region Metodo Asincrono

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntLogFicherosBelrelixRequest oLogFicherosBelrelix, AsyncCallback callback, object state);
        List<EntLogFicherosBelrelixModel> EndGet(IAsyncResult asyncResult);

        #endregion
    }
}
