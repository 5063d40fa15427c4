/*
 * Declares the WCF contract for EntAmbitoCompetencialRegistroRequest data through Add, Update,
 * Get, GetItem and Delete. Each synchronous operation declares PermissionNotFoundException,
 * TimeOutException and GenericFaultException as typed faults, and Add, Update and Delete also
 * declare ValidationFaultException. Get returns a list of EntAmbitoCompetencialRegistroModel,
 * while GetItem returns a single request object. Every operation has a Begin/End twin bound by WCF
 * to the same operation name, so both forms exchange identical messages.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Entities;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceAmbitoCompetencialRegistro
    {
        /// <summary>
        /// Declaring these fault types lets the client catch each one as FaultException&lt;T&gt;;
        /// other service exceptions reach it as untyped faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro);

        /// <summary>
        /// Both arguments are EntAmbitoCompetencialRegistroRequest; the first carries the values
        /// and the second the filter, and both are sent in one message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistroValue, EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistroFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntAmbitoCompetencialRegistroModel> Get(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro);

        /// <summary>
        /// Returns one request object rather than a model list, unlike Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntAmbitoCompetencialRegistroRequest GetItem(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro);

        /// <summary>
        /// Delete takes the same request type as the filter in Update and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro);

        /// <summary>
        /// Maps to the Add operation, so its parameters before the callback and state must match
        /// Add in number and type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistroValue, EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistroFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Keeps Update's value-then-filter order, because WCF treats this and Update as one
        /// operation description.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro, AsyncCallback callback, object state);
        List<EntAmbitoCompetencialRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro, AsyncCallback callback, object state);
        EntAmbitoCompetencialRegistroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAmbitoCompetencialRegistroRequest oAmbitoCompetencialRegistro, AsyncCallback callback, object state);
        /// <summary>
        /// End has no OperationContract; WCF pairs it with BeginDelete by name, and it returns the
        /// long reply or throws the fault the service returned.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
