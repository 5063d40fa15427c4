/*
 * Declares the WCF service contract for absence-control entries exchanged as
 * EntControlAusenciasRequest. It follows the same layout as the other contracts in this namespace:
 * synchronous Add, Update, Get, GetItem and Delete, plus Begin/End pairs that expose the same
 * operations asynchronously. The parameter names pValues and pFilter separate requests carrying
 * data from requests used as filters, and Update takes one of each. Get returns a list of
 * EntControlAusenciasModel, while GetItem returns a single request object.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    [ServiceContract]
    public interface IServiceControlAusencias
    {
        #region Basic actions

        /// <summary>
        /// Add and Update take pValues, which is where validation can fail, so both declare
        /// ValidationFaultException alongside the permission and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntControlAusenciasRequest pValues);


        /// <summary>
        /// The first argument holds the values and the second the filter; swapping them at a call
        /// site still compiles, because both have the same type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntControlAusenciasRequest pValues, EntControlAusenciasRequest pFilter);

        /// <summary>
        /// Get declares no validation fault, so a validation failure raised during a read cannot
        /// reach the client as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntControlAusenciasModel> Get(EntControlAusenciasRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntControlAusenciasRequest GetItem(EntControlAusenciasRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntControlAusenciasRequest pFilter);

        #endregion

        #region Async actions

        /// <summary>
        /// BeginAdd must mirror Add's parameter list exactly, with AsyncCallback and state
        /// appended, or WCF cannot match the pair to the Add operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntControlAusenciasRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd returns Int64 like Add; a fault raised by the service surfaces when EndAdd is
        /// called.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntControlAusenciasRequest pValues, EntControlAusenciasRequest pFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntControlAusenciasRequest pFilter, AsyncCallback callback, object state);

        List<EntControlAusenciasModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntControlAusenciasRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndGetItem returns the request type, as GetItem does, not EntControlAusenciasModel.
        /// </summary>
        EntControlAusenciasRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntControlAusenciasRequest pFilter, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
