/*
 * Declares the WCF contract for EntAcceso records: five synchronous operations, each taking an
 * EntAccesoRequest and a TipoAplicacion, and a Begin/End pair for each one under the asynchronous
 * pattern. Every synchronous method here lists the same four typed faults a caller may receive.
 * Add, Update and Delete return a long, Get returns a list of EntAccesoModel, and GetItem returns
 * a single EntAccesoRequest rather than a model.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.Tipos;

namespace Shared.ServiceContracts.Seguridad
{
    [ServiceContract]
    public interface IServiceAcceso
    {
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        long Add(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// Both arguments share one type, so passing them in the wrong order still compiles; the
        /// value object comes first and the filter second.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntAccesoRequest oAccesoValue, EntAccesoRequest oAccesoFilter, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntAccesoModel> Get(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// Returns the request type, not EntAccesoModel as Get does, so a single item comes back in
        /// the same type the caller sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntAccesoRequest GetItem(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion);

        #region Asyn methods

        /// <summary>
        /// WCF names an asynchronous operation by dropping the Begin prefix, so this pair maps to
        /// the same Add operation as the synchronous method; callback and state stay on the
        /// caller's side and are not sent in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute, as WCF requires for the End half; it takes the
        /// IAsyncResult from BeginAdd and yields Add's long result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAccesoRequest oAccesoValue, EntAccesoRequest oAccesoFilter, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        List<EntAccesoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        EntAccesoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAccesoRequest oAcceso, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
