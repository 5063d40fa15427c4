/*
 * Declares a WCF service contract for online synchronization. It offers a search that returns
 * PedidoNovedades records for one collaborator id, a date range and a state. It also has run
 * operations for Orgaos and Colaboradores and last-run timestamp queries for Orgaos, Colaboradores
 * and Novedades. Each operation has a synchronous form that lists its faults and a Begin/End pair
 * marked AsyncPattern = true. WCF maps that pair onto the same operation, so a client can call it
 * either way.
 */
using Generic.ExceptionFault;
using Shared.BusinessLogic.Portugal.BPIWS;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Portugal
{
    /// <summary>
    /// No Name or Namespace is set on ServiceContract, so WCF takes the contract name from the
    /// interface and uses its default namespace.
    /// </summary>
    [ServiceContract]
    public interface ISolicitadoresForce
    {
        #region Operaciones

        #region Operaciones de sincronización online

        #region Operaciones para Pedido Novedades

        /// <summary>
        /// Both dates are nullable, so a caller may leave either end of the range unset.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<PedidoNovedades> Search4Changes(long pIdColaborador, DateTime? dFechaInicio, DateTime? dFechaFin, string pEstado);

        /// <summary>
        /// Takes the same arguments as Search4Changes, plus the callback to run on completion and a
        /// state object returned through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSearch4Changes(long pIdColaborador, DateTime? dFechaInicio, DateTime? dFechaFin, string pEstado, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute because WCF pairs it with BeginSearch4Changes by
        /// name. It must receive the IAsyncResult from that Begin call, and it returns the list or
        /// rethrows the fault.
        /// </summary>
        List<PedidoNovedades> EndSearch4Changes(IAsyncResult asyncResult);

        #endregion

        #region Sincronización Organos
        
        /// <summary>
        /// A void request-reply operation, so a caller learns of failure only through one of the
        /// three declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void SincronizarOrgaos();

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSincronizarOrgaos(AsyncCallback callback, object state);
        void EndSincronizarOrgaos(IAsyncResult asyncResult);


        /// <summary>
        /// Unlike SincronizarOrgaos, this declares no PermissionNotFoundException, so that fault is
        /// not part of this operation's contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        DateTime UltimaSincronizacionOrgaos();

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUltimaSincronizacionOrgaos(AsyncCallback callback, object state);
        DateTime EndUltimaSincronizacionOrgaos(IAsyncResult asyncResult);

        #endregion

        #region Sincronización Colaboradores
        
        /// <summary>
        /// Follows SincronizarOrgaos for Colaboradores and declares the same three fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void SincronizarColaboradores();


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSincronizarColaboradores(AsyncCallback callback, object state);
        void EndSincronizarColaboradores(IAsyncResult asyncResult);


        /// <summary>
        /// Returns a non-nullable DateTime, so the contract has no null to signal that no run has
        /// happened.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        DateTime UltimaSincronizacionColaboradores();

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUltimaSincronizacionColaboradores(AsyncCallback callback, object state);
        DateTime EndUltimaSincronizacionColaboradores(IAsyncResult asyncResult);
        #endregion

        #region Sincronización Novedades

        /// <summary>
        /// Novedades have only this timestamp query here, next to Search4Changes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        DateTime UltimaSincronizacionNovedades();

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUltimaSincronizacionNovedades(AsyncCallback callback, object state);
        DateTime EndUltimaSincronizacionNovedades(IAsyncResult asyncResult);
        #endregion

        #endregion

        #endregion
    }
}
