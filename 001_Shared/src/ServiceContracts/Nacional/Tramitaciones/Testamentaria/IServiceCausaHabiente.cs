/*
 * Declares the WCF service contract for EntCausaHabienteRequest records, with add, update, list,
 * fetch one and delete operations. Each operation appears both as a blocking method carrying its
 * fault list and as a Begin/End pair using the Asynchronous Programming Model. The Begin method
 * takes the same arguments plus a callback and a state object. The End method of the same name
 * takes the IAsyncResult and returns the same result type as the blocking method.
 */
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{

    using System;
    using System.Collections.Generic;
    using Generic.ExceptionFault;
    using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
    using System.ServiceModel;
    using Generic.Validation;

    [ServiceContract]
    public interface IServiceCausaHabiente
    {
        /// <summary>
        /// Add, Update and Delete can also return ValidationFaultException, so clients should catch
        /// it as a typed fault on these three operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntCausaHabienteRequest pValues);

        /// <summary>
        /// Both arguments have the same type; pValues comes first and pFilter second.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntCausaHabienteRequest pValues, EntCausaHabienteRequest pFilter);

        /// <summary>
        /// Get returns a list of EntCausaHabienteModel, while GetItem returns the request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntCausaHabienteModel> Get(EntCausaHabienteRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntCausaHabienteRequest GetItem(EntCausaHabienteRequest pFilter);

        /// <summary>
        /// The argument is named pFilter, the same name Get and GetItem use for their filter
        /// argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntCausaHabienteRequest pFilter);

        /// <summary>
        /// Because Add and BeginAdd are one operation to WCF, their parameters, apart from the
        /// callback and state, must stay in step.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCausaHabienteRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCausaHabienteRequest pValues, EntCausaHabienteRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCausaHabienteRequest pFilter, AsyncCallback callback, object state);

        List<EntCausaHabienteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCausaHabienteRequest pFilter, AsyncCallback callback, object state);

        EntCausaHabienteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCausaHabienteRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// WCF links this to BeginDelete by its name; an End method whose name does not match its
        /// Begin method leaves the pair unmatched.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
