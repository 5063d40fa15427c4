/*
 * Declares a read-only WCF contract for tariff lines. It has a single Get that filters by an
 * EntTarifaLineaRequest and a TipoDelegacion and returns EntTarifaLineaModel items, plus the
 * matching Begin/End asynchronous pair.
 */
using System;
using Shared.Security;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Shared.Tipos;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Maestros
{

    /// <summary>
    /// Servicio para la entidad de tarifa linea
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifaLinea
    {
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="pTarifaLinea"> el objeto</param>
        /// <param name="pDelegacion">delegacion</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaLineaModel> Get(EntTarifaLineaRequest pTarifaLinea, TipoDelegacion pDelegacion);

        #region Metodos asíncronos

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaLineaRequest pTarifaLinea, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the line models for the request and delegation sent with BeginGet. The client
        /// must pass in the IAsyncResult that BeginGet produced.
        /// </summary>
        List<EntTarifaLineaModel> EndGet(IAsyncResult asyncResult);

        #endregion
    }



}
