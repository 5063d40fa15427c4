/*
 * Declares the WCF contract that loads a list of EntExcelFacturacionModel rows, tagged with an
 * integer procedencia code, into a temporary invoicing table. The call passes a
 * StreamedServiceUserToken explicitly as an argument and reports only a Boolean outcome.
 */
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceFacturacionTemporal
    {
        #region SYNCHRONOUS CALL
        [OperationContract, FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Boolean CargaTablaTemporalFacturacion(List<EntExcelFacturacionModel> oListaOperaciones, int oProcedencia, StreamedServiceUserToken userToken);
        #endregion

        #region ASYNCHRONOUS CALL
        /// <summary>
        /// BeginCargaTablaTemporalFacturacion takes the same three arguments plus callback and
        /// state, and its End method returns the Boolean of the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCargaTablaTemporalFacturacion(List<EntExcelFacturacionModel> oListaOperaciones, int oProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        Boolean EndCargaTablaTemporalFacturacion(IAsyncResult asyncResult);
        #endregion
    }
}
