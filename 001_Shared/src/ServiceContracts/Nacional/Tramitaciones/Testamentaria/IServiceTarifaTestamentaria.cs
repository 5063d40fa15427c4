/*
 * Declares the WCF service contract for adding, updating, listing, fetching and deleting
 * EntTarifaTestamentaria records. Each synchronous operation is mirrored by a Begin/End pair under
 * the asynchronous pattern. WCF strips the Begin prefix and pairs each pair with the synchronous
 * method of the same name, so both forms are one operation on the wire and clients may call either
 * against the same endpoint. Add, Update and Delete declare ValidationFaultException among their
 * faults, while Get and GetItem do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// The contract name comes from the interface name, so renaming it changes the default action
    /// URIs that existing clients send.
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifaTestamentaria
    {
        /// <summary>
        /// Each FaultContract lets the service return a typed fault that a client can catch as
        /// FaultException&lt;T&gt; with that detail type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTarifaTestamentariaRequest pValues);

        /// <summary>
        /// Takes two arguments of the same request type, and BeginUpdate repeats them in the same
        /// order, because WCF pairs the two methods by their parameter lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTarifaTestamentariaRequest pValues, EntTarifaTestamentariaRequest pFilter);

        /// <summary>
        /// Returns a list of model objects, whereas GetItem below returns the request type itself.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTarifaTestamentariaModel> Get(EntTarifaTestamentariaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTarifaTestamentariaRequest GetItem(EntTarifaTestamentariaRequest pFilter);

        /// <summary>
        /// Delete takes only a filter argument, like Get, yet declares the validation fault as Add
        /// and Update do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTarifaTestamentariaRequest pFilter);

        // Async methods
        #region async
        [OperationContract(AsyncPattern = true)]
          System.IAsyncResult BeginAdd(EntTarifaTestamentariaRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract here: WCF finds the End method by name from BeginAdd, and its
        /// return type must match Add.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTarifaTestamentariaRequest pValues, EntTarifaTestamentariaRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTarifaTestamentariaRequest pFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// With the asynchronous pattern, any fault raised by the operation surfaces when EndGet is
        /// called, not when BeginGet is called.
        /// </summary>
        List<EntTarifaTestamentariaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTarifaTestamentariaRequest pFilter, System.AsyncCallback callback, object state);
        EntTarifaTestamentariaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTarifaTestamentariaRequest pFilter, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
        #endregion
    }
}
