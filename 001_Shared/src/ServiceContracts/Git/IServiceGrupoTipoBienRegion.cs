/*
 * Declares the WCF contract for EntGrupoTipoBienRegion records, offering Add, Update, Delete, Get,
 * GetItem and GetRange. Each operation has both a synchronous form and an AsyncPattern Begin/End
 * pair. With a pair, the client starts the call, keeps the IAsyncResult, and later passes it to
 * the End method to obtain the result or fault. The writes declare ValidationFaultException in
 * addition to the timeout, generic and permission faults declared on the reads.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceGrupoTipoBienRegion
    {
        /// <summary>
        /// The listed fault types are the only ones that reach a client typed. Any other
        /// FaultException&lt;T&gt; arrives as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion);

        /// <summary>
        /// The value and filter arguments share the same request type, so their order at a call
        /// site is not checked by the compiler.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegionValue, EntGrupoTipoBienRegionRequest oGrupoTipoBienRegionFilter);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoTipoBienRegionModel> Get(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion);

        /// <summary>
        /// Unlike Get, this returns a single EntGrupoTipoBienRegionRequest.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoTipoBienRegionRequest GetItem(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion);

        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion);

        /// <summary>
        /// Takes only the two dates. This contract has no GetWithSubItems and no flag on the range
        /// read.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoTipoBienRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);



        /// <summary>
        /// The Begin method adds an AsyncCallback and a state object after Add's argument. EndAdd
        /// carries no attribute.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegionValue, EntGrupoTipoBienRegionRequest oGrupoTipoBienRegionFilter, AsyncCallback callback, object state);
        /// <summary>
        /// long is the C# alias for Int64, so this matches Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion, AsyncCallback callback, object state);
        List<EntGrupoTipoBienRegionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion, AsyncCallback callback, object state);
        EntGrupoTipoBienRegionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoTipoBienRegionRequest oGrupoTipoBienRegion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntGrupoTipoBienRegionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
