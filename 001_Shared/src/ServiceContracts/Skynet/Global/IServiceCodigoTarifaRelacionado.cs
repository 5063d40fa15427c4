/*
 * Declares the WCF contract for EntCodigoTarifaRelacionado records with add, update, get, get-item
 * and delete operations. Each is available as a blocking method and as a Begin/End pair marked
 * AsyncPattern, which WCF binds to the operation of the same name. The same request type is used
 * for values, filters and the single-item result, while Get returns model objects.
 */
namespace Shared.ServiceContracts.Skynet.Global
{
    using Generic.ExceptionFault;
    using Generic.Validation;
    using Shared.BusinessLogic.Skynet.Global;
    using Shared.BusinessLogic.Sylatro.Global;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IServiceCodigoTarifaRelacionado
    {
        /// <summary>
        /// Add and the other writes declare ValidationFaultException on top of the generic,
        /// permission and timeout faults they share with the reads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCodigoTarifaRelacionadoRequest pValues);

        /// <summary>
        /// pValues carries the new data and pFilter selects the existing records it applies to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCodigoTarifaRelacionadoRequest pValues, EntCodigoTarifaRelacionadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCodigoTarifaRelacionadoModel> Get(EntCodigoTarifaRelacionadoRequest pFilter);

        /// <summary>
        /// Returns one request-typed object, not a model, matching what Update and Delete accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCodigoTarifaRelacionadoRequest GetItem(EntCodigoTarifaRelacionadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCodigoTarifaRelacionadoRequest pFilter);

        /// <summary>
        /// Callers pass the IAsyncResult returned here to EndAdd, which yields the long result or
        /// surfaces a fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCodigoTarifaRelacionadoRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCodigoTarifaRelacionadoRequest pValues, EntCodigoTarifaRelacionadoRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCodigoTarifaRelacionadoRequest pFilter, AsyncCallback callback, object state);

        List<EntCodigoTarifaRelacionadoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCodigoTarifaRelacionadoRequest pFilter, AsyncCallback callback, object state);

        EntCodigoTarifaRelacionadoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCodigoTarifaRelacionadoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginDelete, not one from another Begin
        /// method.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
