/*
 * Declares the WCF contract for EntGrupo records, with Add, Update, Get, GetItem and Delete each
 * taking an EntGrupoRequest and a TipoAplicacion, and a Begin/End pair for each. Add, Update and
 * Delete return a long and list four faults; Get and GetItem list three, without
 * ValidationFaultException, and return a list of EntGrupoModel and a single EntGrupoRequest.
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
    /// <summary>
    /// ServiceContract makes the interface usable as a WCF endpoint contract, and only its members
    /// marked OperationContract become operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupo
    {
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// oGrupoValue is the first argument and oGrupoFilter the second; since both are
        /// EntGrupoRequest, the compiler does not catch them being swapped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGrupoRequest oGrupoValue, EntGrupoRequest oGrupoFilter, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoModel> Get(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoRequest GetItem(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion);

        #region Asyn methods
        /// <summary>
        /// The trailing AsyncCallback and state are handled on the calling side: the callback runs
        /// when the call completes, and state is handed back through the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoRequest oGrupoValue, EntGrupoRequest oGrupoFilter, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        List<EntGrupoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        EntGrupoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoRequest oGrupo, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Delete's long once the call begun by BeginDelete completes.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
