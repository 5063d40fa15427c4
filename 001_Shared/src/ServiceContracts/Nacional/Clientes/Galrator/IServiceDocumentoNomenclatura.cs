/*
 * Declares a WCF service contract, in the Galrator namespace, for EntDocumentoNomenclatura
 * records. It has Add, Update, Get, GetItem and Delete operations, each also available as a
 * Begin/End pair mapped to the same operation name. Inputs are EntDocumentoNomenclaturaRequest
 * objects. Get returns a list of EntDocumentoNomenclaturaModel, while GetItem returns one Request
 * object. None of the operations takes a user token.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.Galrator;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Clientes.Galrator
{
    [ServiceContract]
    public interface IServiceDocumentoNomenclatura
    {
        #region Métodos

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura);

        /// <summary>
        /// The value argument comes before the filter. Both share one type, so a reversed call
        /// still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntDocumentoNomenclaturaRequest oDocumentoNomenclaturaValue, EntDocumentoNomenclaturaRequest oDocumentoNomenclaturaFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntDocumentoNomenclaturaModel> Get(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura);

        /// <summary>
        /// GetItem returns the Request type, not the Model type returned by Get. Neither read
        /// declares ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntDocumentoNomenclaturaRequest GetItem(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura);

        /// <summary>
        /// Delete lists ValidationFaultException last, but attribute order does not matter: it
        /// declares the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura);

        #endregion

        #region Métodos Service



        #region AsyncPattern
        /// <summary>
        /// Each Begin method appends AsyncCallback and state to the synchronous parameters and
        /// returns an IAsyncResult. Passing that result to the matching End method returns the
        /// value or raises the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDocumentoNomenclaturaRequest oDocumentoNomenclaturaValue, EntDocumentoNomenclaturaRequest oDocumentoNomenclaturaFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura, AsyncCallback callback, object state);
        List<EntDocumentoNomenclaturaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura, AsyncCallback callback, object state);
        EntDocumentoNomenclaturaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDocumentoNomenclaturaRequest oDocumentoNomenclatura, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
