/*
 * Defines a WCF service contract for EntGrupoServicioProcedenciaRequest and
 * EntGrupoServicioProcedenciaModel records. It offers add, update, read, single-item read, read
 * with optional sub-collections, and delete. Each of these comes in two forms: a synchronous
 * method and an asynchronous Begin/End pair. Every operation takes a StreamedServiceUserToken
 * alongside its request. An asynchronous caller gets an IAsyncResult from a Begin method and
 * passes it to the matching End method, which returns the same result type as the synchronous
 * form. Fault contracts are declared only on the synchronous forms.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// ServiceContract exposes this interface through WCF, and only members marked
    /// OperationContract become operations. Each End method lacks that attribute, so WCF pairs it
    /// with its Begin partner by the shared name suffix instead of exposing it on its own.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoServicioProcedencia
    {
        #region Async Methods

        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix to name the operation, so BeginAdd and
        /// the synchronous Add share the operation name Add. The callback and state arguments stay
        /// with the caller and are not part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd, and yields the same Int64 that the
        /// synchronous Add returns.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes two requests of the same type, first the one named Value and then the one named
        /// Filter. Because both have one type, swapping them compiles without error and silently
        /// passes each in the other's place.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedenciaValue, EntGrupoServicioProcedenciaRequest oGrupoServicioProcedenciaFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntGrupoServicioProcedenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The nine Boolean flags are positional, one for each sub-collection named in its
        /// parameter. This list and the one on the synchronous GetWithSubItems must keep the same
        /// order and count so that both forms describe one message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia,
                                                                            Boolean pLoadGrupoServicioProcedenciaProveedor,
                                                                            Boolean pLoadGrupoServicioImporteVariable,
                                                                            Boolean pLoadServicioTipoDocumento,
                                                                            Boolean pLoadServicioTipoVisita,
                                                                            Boolean pLoadServicioTipoInformes,
                                                                            Boolean pLoadServicioTipoParametros,
                                                                            Boolean pLoadParametros,
                                                                            Boolean pLoadGrupoServicioTarifaVariable,
                                                                            Boolean pLoadGrupoServicioActivoPromocion,
                                                                                StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        List<EntGrupoServicioProcedenciaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type rather than the model type that Get returns, so a single-item
        /// read hands back the same shape a caller submits.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia,
                                                StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        EntGrupoServicioProcedenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion

        #region Sync Methods

        /// <summary>
        /// Of the synchronous forms, only Add, Update and Delete declare ValidationFaultException,
        /// on top of the three faults the read operations declare.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedenciaValue, EntGrupoServicioProcedenciaRequest oGrupoServicioProcedenciaFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoServicioProcedenciaModel> Get(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Declares the same three faults as Get and no ValidationFaultException. The flags between
        /// the request and the token must line up with those in BeginGetWithSubItems.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoServicioProcedenciaModel> GetWithSubItems(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia,
                                                                                                Boolean pLoadGrupoServicioProcedenciaProveedor,
                                                                                                Boolean pLoadGrupoServicioImporteVariable,
                                                                                                Boolean pLoadServicioTipoDocumento,
                                                                                                Boolean pLoadServicioTipoVisita,
                                                                                                Boolean pLoadServicioTipoInformes,
                                                                                                Boolean pLoadServicioTipoParametros,
                                                                                                Boolean pLoadParametros,
                                                                                                Boolean pLoadGrupoServicioTarifaVariable,
                                                                                                Boolean pLoadGrupoServicioActivoPromocion,
                                                                                                StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoServicioProcedenciaRequest GetItem(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia,
                                                                StreamedServiceUserToken userToken);

        /// <summary>
        /// Declares the same four faults as Add and Update and, like them, returns Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntGrupoServicioProcedenciaRequest oGrupoServicioProcedencia, StreamedServiceUserToken userToken);

        #endregion
    }
}
