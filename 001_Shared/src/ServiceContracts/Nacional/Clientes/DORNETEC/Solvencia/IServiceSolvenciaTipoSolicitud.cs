/*
 * Declares a WCF service contract for adding, updating, deleting, listing and fetching one
 * TipoSolicitud entry of DORNETEC Solvencia. Every operation takes a StreamedServiceUserToken as
 * its last data argument. Each operation exists in two forms: a blocking method and a Begin/End
 * pair. WCF names an asynchronous operation by dropping the Begin prefix, so BeginAdd and Add map
 * to the same "Add" operation on the wire and a client may call either. Writes and filters use the
 * Request entity, while Get returns a list of Model entities.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia;

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC.Solvencia
{
    [ServiceContract()]
    public interface IServiceSolvenciaTipoSolicitud
    {
        /// <summary>
        /// These four fault contracts let the service send these exception types as typed faults
        /// that a client can catch by type. Update, Delete, Get and GetItem declare the same four.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntTipoSolicitudDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// pValues carries the values to write and pFilter selects the records they are written to.
        /// Both use the same Request type, so the same class serves as both payload and criteria.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntTipoSolicitudDORNETECSolvenciaRequest pValues, EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntTipoSolicitudDORNETECSolvenciaModel> Get(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// GetItem returns the Request type rather than the Model that Get lists. Its result can
        /// therefore be passed straight back as pValues or pFilter to Update or Delete.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntTipoSolicitudDORNETECSolvenciaRequest GetItem(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// BeginAdd takes Add's arguments followed by the callback and state that the asynchronous
        /// pattern requires. It returns the IAsyncResult that must later be passed to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSolicitudDORNETECSolvenciaRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract attribute because WCF pairs it with BeginAdd by name. It
        /// returns the same long that Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSolicitudDORNETECSolvenciaRequest pValues, EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet yields the same Model list as the blocking Get, once the IAsyncResult from
        /// BeginGet is supplied.
        /// </summary>
        List<EntTipoSolicitudDORNETECSolvenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntTipoSolicitudDORNETECSolvenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSolicitudDORNETECSolvenciaRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
