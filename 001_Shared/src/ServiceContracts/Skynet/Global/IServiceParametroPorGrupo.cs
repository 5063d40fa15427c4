#region Librerias

using Shared.BusinessLogic.Skynet.Global;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

#endregion

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceParametroPorGrupo
    {

        #region Métodos sincrónicos

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntParametroPorGrupoRequest pValues);

        /// <summary>
        /// Both arguments are EntParametroPorGrupoRequest, so passing them in the wrong order still
        /// compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(
            EntParametroPorGrupoRequest pValues,
            EntParametroPorGrupoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParametroPorGrupoModel> Get(EntParametroPorGrupoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntParametroPorGrupoRequest GetItem(EntParametroPorGrupoRequest pFilter);

        /// <summary>
        /// Delete takes only a filter request. It answers with an Int64, the same return type as
        /// Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntParametroPorGrupoRequest pFilter);
        #endregion

        #region Métodos asincrónicos

        /// <summary>
        /// WCF finds the End method of an AsyncPattern operation by its name, Begin replaced with
        /// End. That is why EndAdd carries no OperationContract of its own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParametroPorGrupoRequest pValues,
            AsyncCallback callback, Object state);
        /// <summary>
        /// Must receive the IAsyncResult that BeginAdd returned. It yields the Int64 result of the
        /// Add operation, or throws the fault that operation raised.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParametroPorGrupoRequest pValues,
            EntParametroPorGrupoRequest pFilter, AsyncCallback callback,
            Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParametroPorGrupoRequest pFilter,
            AsyncCallback callback, Object state);
        List<EntParametroPorGrupoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParametroPorGrupoRequest pFilter,
            AsyncCallback callback, Object state);
        /// <summary>
        /// Like GetItem, this returns the request type rather than the model type.
        /// </summary>
        EntParametroPorGrupoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParametroPorGrupoRequest pFilter,
            AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
