/*
 * Declares a WCF service contract of five operations over EntInstruccionesOperacionesRiesgoRequest
 * and EntInstruccionesOperacionesRiesgoModel. Add, Update, GetItem and Delete take request
 * objects, while Get returns a list of model objects. Each operation has a Begin/End pair that WCF
 * treats as the same operation. It differs from the sibling contracts with the same shape mainly
 * in the fault declared on Get.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Riesgos;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Riesgos
{
    /// <summary>
    /// Interface for servicio
    /// </summary>
    [ServiceContract()]
    public interface IServiceInstruccionesOperacionesRiesgo
    {
        /// <summary>
        /// Takes a single pValues request and returns a long. Validation and permission faults are
        /// declared beside the generic and timeout ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntInstruccionesOperacionesRiesgoRequest pValues);

        /// <summary>
        /// pValues comes before pFilter, and both share one type. A swapped call still compiles, so
        /// the order must be kept by hand.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntInstruccionesOperacionesRiesgoRequest pValues, EntInstruccionesOperacionesRiesgoRequest pFilter);

        /// <summary>
        /// The only operation in these contracts that declares TooManyResultsException. A client
        /// needs this fault type to catch that case as a typed fault, and it declares no
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInstruccionesOperacionesRiesgoModel> Get(EntInstruccionesOperacionesRiesgoRequest pFilter);

        /// <summary>
        /// Returns the request type, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntInstruccionesOperacionesRiesgoRequest GetItem(EntInstruccionesOperacionesRiesgoRequest pFilter);

        /// <summary>
        /// Takes only a filter and declares the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntInstruccionesOperacionesRiesgoRequest pFilter);


        #region asincrono
        /// <summary>
        /// AsyncPattern merges this method and EndAdd with Add. WCF rejects the contract if their
        /// parameter lists differ in number or type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInstruccionesOperacionesRiesgoRequest pValues, AsyncCallback callback, Object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInstruccionesOperacionesRiesgoRequest pValues, EntInstruccionesOperacionesRiesgoRequest pFilter, AsyncCallback callback, Object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInstruccionesOperacionesRiesgoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Returns the same model list as Get. Faults, including TooManyResultsException, are
        /// rethrown here when the call completes.
        /// </summary>
        List<EntInstruccionesOperacionesRiesgoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInstruccionesOperacionesRiesgoRequest pFilter, AsyncCallback callback, Object state);

        EntInstruccionesOperacionesRiesgoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInstruccionesOperacionesRiesgoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Completes BeginDelete with its IAsyncResult and returns the long result of Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
