/*
 * Declares a WCF service contract for add, update, delete, list and single fetch of line entries,
 * built on the EntDraveTroLineaLote request and model types. Reads declare three fault types,
 * while writes and Delete also declare ValidationFaultException. Every blocking operation has a
 * Begin/End pair. WCF names that pair's operation by dropping "Begin", so it is the same operation
 * to a client as the blocking method.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Clientes.DraveTro;

namespace Shared.ServiceContracts.Nacional.Clientes.DraveTro
{
    /// <summary>
    /// WCF contract for batch lines built on the DraveTro entities. No operation takes a user
    /// token.
    /// </summary>
    [ServiceContract()]
    public interface IServiceSyraDexLineaLote
    {

        /// <summary>
        /// These four declared fault types reach a client as typed faults it can catch
        /// individually.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntDraveTroLineaLoteRequest pValues);

        /// <summary>
        /// pValues carries the values to store and pFilter selects which lines receive them.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntDraveTroLineaLoteRequest pValues, EntDraveTroLineaLoteRequest pFilter);

        /// <summary>
        /// Get leaves ValidationFaultException out of its faults and returns all Model entries that
        /// match pFilter.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntDraveTroLineaLoteModel> Get(EntDraveTroLineaLoteRequest pFilter);


        /// <summary>
        /// GetItem returns a Request, the type Update and Delete accept, rather than a Model.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntDraveTroLineaLoteRequest GetItem(EntDraveTroLineaLoteRequest pFilter);


        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntDraveTroLineaLoteRequest pFilter);


        /// <summary>
        /// BeginAdd appends the callback and caller state to Add's single argument and returns the
        /// IAsyncResult for EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDraveTroLineaLoteRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// WCF pairs EndAdd with BeginAdd by name, so it has no OperationContract. It returns the
        /// long that Add would return.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDraveTroLineaLoteRequest pValues, EntDraveTroLineaLoteRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDraveTroLineaLoteRequest pFilter, AsyncCallback callback, object state);
        List<EntDraveTroLineaLoteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDraveTroLineaLoteRequest pFilter, AsyncCallback callback, object state);
        EntDraveTroLineaLoteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDraveTroLineaLoteRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
