/*
 * Defines the WCF contract for EntEmpresaRequest records, with list reads returning
 * EntEmpresaModel. The six operations are Add, Update, Get, GetItem, Delete and GetRange. Each is
 * declared both as a blocking call with fault contracts and as a Begin/End pair that WCF treats as
 * the same operation. Add, Update and Delete accept validation faults in addition to the generic,
 * permission and time-out faults that every synchronous operation lists.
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
    /// A service implementing this interface must provide both the synchronous and the Begin/End
    /// form of every operation.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpresa
    {
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Add(EntEmpresaRequest pValues);

        /// <summary>
        /// The first argument and the second argument have the same type; pValues comes first and
        /// pFilter second, and both travel in one request message.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Update(EntEmpresaRequest pValues, EntEmpresaRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntEmpresaModel> Get(EntEmpresaRequest pFilter);

        /// <summary>
        /// The single result uses the request type, so a caller can pass it back into Update or
        /// Delete without converting it.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntEmpresaRequest GetItem(EntEmpresaRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntEmpresaRequest pFilter);

        /// <summary>
        /// Unlike GrupoTrabajo and the two Linea contracts, this range query also takes a filter
        /// after the two dates.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntEmpresaModel> GetRange(DateTime dateFrom, DateTime dateTo, EntEmpresaRequest pFilter);

        /// <summary>
        /// Async form of Add; the client gets an IAsyncResult at once, and the callback runs when
        /// the reply arrives.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpresaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The Int64 produced by Add is returned here, so EndAdd must be called to read it or to
        /// see any fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpresaRequest pValues, EntEmpresaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpresaRequest pFilter, AsyncCallback callback, object state);
        List<EntEmpresaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpresaRequest pFilter, AsyncCallback callback, object state);
        EntEmpresaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpresaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The argument order matches GetRange, followed by the callback and state that every Begin
        /// method adds.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntEmpresaRequest pFilter, AsyncCallback callback, object state);
        List<EntEmpresaModel> EndGetRange(IAsyncResult asyncResult);
    }
}
