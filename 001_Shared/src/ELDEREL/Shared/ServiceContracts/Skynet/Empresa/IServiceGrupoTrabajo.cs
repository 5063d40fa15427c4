/*
 * Publishes the WCF contract for EntGrupoTrabajoRequest records, with queries yielding
 * EntGrupoTrabajoModel lists. Add, Update and Delete return Int64 and can fail with a validation
 * fault. Get and GetItem take a filter, while GetRange takes only two dates. Every operation also
 * has a Begin/End pair with the APM signature. WCF joins each pair to the synchronous operation of
 * the same name, so callers pick blocking or callback style freely.
 */
using System;
using Shared;
using Generic.Validation;
using System.ServiceModel;
using Generic.ExceptionFault;
using System.Collections.Generic;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// A client proxy built from this interface can call any of its twelve methods, which pair up
    /// into six operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoTrabajo
    {
        /// <summary>
        /// The faults listed apply to the Add operation; the Begin/End pair lists no fault types of
        /// its own.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Add(EntGrupoTrabajoRequest pGrupoTrabajo);

        /// <summary>
        /// pValues and pFilter share one type, so the order of the arguments is the only thing that
        /// tells them apart.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Update(EntGrupoTrabajoRequest pValues, EntGrupoTrabajoRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntGrupoTrabajoModel> Get(EntGrupoTrabajoRequest pFilter);

        /// <summary>
        /// Returns one EntGrupoTrabajoRequest, not a list and not a model.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntGrupoTrabajoRequest GetItem(EntGrupoTrabajoRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntGrupoTrabajoRequest pFilter);

        /// <summary>
        /// Takes no filter object, so the two dates are the only selection this operation receives;
        /// its async form matches.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntGrupoTrabajoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Maps to the Add operation; the trailing AsyncCallback and state are client-side only.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoTrabajoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd and yields its Int64; an exception raised by the call surfaces here.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoTrabajoRequest pValues, EntGrupoTrabajoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoTrabajoRequest pFilter, AsyncCallback callback, object state);
        List<EntGrupoTrabajoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoTrabajoRequest pFilter, AsyncCallback callback, object state);
        EntGrupoTrabajoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoTrabajoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetRange with no filter, plus the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntGrupoTrabajoModel> EndGetRange(IAsyncResult asyncResult);
    }
}
