/*
 * Declares a WCF contract with two operations, each having a synchronous form and a Begin/End
 * pair. One lists EntInformeRappelCancelacionesModel items for a request filter. The other takes a
 * list of those items with a date and a flag and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Clientes.ValmeTo;

namespace Shared.ServiceContracts.Nacional.Clientes.ValmeTo
{
    [ServiceContract]
    public interface IServiceInformeRappelCancelaciones
    {
        /// <summary>
        /// The filter is a single request object, so every selection criterion travels inside
        /// EntInformeRappelCancelacionesRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInformeRappelCancelacionesModel> GetExpedientesRappelCancelaciones(EntInformeRappelCancelacionesRequest pFiltroExpedientes);

        /// <summary>
        /// DateTime is not nullable here, so a call with eliminarFechaRappel set must still send
        /// some value for fechaRappelCedido.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizarExpedientesRappelCancelaciones(List<EntInformeRappelCancelacionesModel> pListExpedientes, DateTime fechaRappelCedido, bool eliminarFechaRappel);

        /// <summary>
        /// Takes the same EntInformeRappelCancelacionesRequest type as the synchronous query. WCF
        /// pairs this method with EndGetExpedientesRappelCancelaciones by name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExpedientesRappelCancelaciones(EntInformeRappelCancelacionesRequest pListExpedientes, System.AsyncCallback callback, object state);
        List<EntInformeRappelCancelacionesModel> EndGetExpedientesRappelCancelaciones(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarExpedientesRappelCancelaciones(List<EntInformeRappelCancelacionesModel> pListExpedientes, DateTime fechaRappelCedido, bool eliminarFechaRappel, System.AsyncCallback callback, object state);
        /// <summary>
        /// Even though it is void, this must be called to complete the update call and raise any
        /// fault it ended with.
        /// </summary>
        void EndActualizarExpedientesRappelCancelaciones(System.IAsyncResult asyncResult);
    }
}
