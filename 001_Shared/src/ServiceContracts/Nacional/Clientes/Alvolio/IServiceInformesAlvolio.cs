/*
 * Declares a WCF contract for three report queries. Each query is bounded by the DateTime values
 * pDesde and pHasta and returns a list of its own model type. Every query has a synchronous form
 * and a Begin/End pair. None of them takes a user token, unlike the order contract in the same
 * namespace.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Clientes.Alvolio;

namespace Shared.ServiceContracts.Nacional.Clientes.Alvolio
{
    [ServiceContract]
    public interface IServiceInformesAlvolio
    {
        /// <summary>
        /// The method name contains an accented character. WCF derives the operation name from the
        /// method name because no Name is set, so the Begin/End pair below must repeat it exactly
        /// to be matched.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInformeVolumenCalidadGestionModel> ObtenerInformeVolumenCalidadGestión(DateTime pDesde, DateTime pHasta);

        /// <summary>
        /// Declares the same three faults as the other two queries, in a different order, which has
        /// no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInformeOperacionesEstadoModel> ObtenerInformeOperacionesEstado(DateTime pDesde, DateTime pHasta);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInformeOperacionesEmisorModel> ObtenerInformeOperacionesEmisor(DateTime pDesde, DateTime pHasta);
        /// <summary>
        /// WCF matches this pair to ObtenerInformeVolumenCalidadGestión by stripping the Begin
        /// prefix. The two DateTime parameters must stay in the same order as in the synchronous
        /// method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginObtenerInformeVolumenCalidadGestión(DateTime pDesde, DateTime pHasta, System.AsyncCallback callback, object state);
        /// <summary>
        /// Calling End also raises any fault the call ended with, so it must be called even when
        /// only success matters.
        /// </summary>
        List<EntInformeVolumenCalidadGestionModel> EndObtenerInformeVolumenCalidadGestión(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginObtenerInformeOperacionesEstado(DateTime pDesde, DateTime pHasta, System.AsyncCallback callback, object state);
        List<EntInformeOperacionesEstadoModel> EndObtenerInformeOperacionesEstado(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginObtenerInformeOperacionesEmisor(DateTime pDesde, DateTime pHasta, System.AsyncCallback callback, object state);
        List<EntInformeOperacionesEmisorModel> EndObtenerInformeOperacionesEmisor(System.IAsyncResult asyncResult);
    }
}
