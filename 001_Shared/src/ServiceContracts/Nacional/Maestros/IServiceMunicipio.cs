/*
 * Declares a WCF service contract for EntMunicipioRequest records: add, update, delete, list and
 * single-item reads, plus a check called ValidarINE that takes two code strings and returns a
 * bool. Each operation appears once as a synchronous call and once as a Begin/End pair in the
 * asynchronous programming model. WCF maps each Begin/End pair onto the synchronous operation of
 * the same name without the prefix. Lists return EntMunicipioModel, while GetItem returns the
 * request type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using ExceptionFault = Generic.ExceptionFault;
using Validation = Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceMunicipio
    {
        #region Sync Methods

        /// <summary>
        /// The validation fault is declared on every operation here except Get and GetItem. Those
        /// two reads can surface only the timeout, permission and generic faults as typed faults.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        long Add(EntMunicipioRequest oMunicipio);

        /// <summary>
        /// Both arguments share a type, so the compiler will not catch them being swapped. The
        /// value argument must come first and the filter argument second.
        /// </summary>
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [OperationContract]
        long Update(EntMunicipioRequest oMunicipioValue, EntMunicipioRequest oMunicipioFilter);

        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        List<EntMunicipioModel> Get(EntMunicipioRequest oMunicipio);

        /// <summary>
        /// A single match comes back as EntMunicipioRequest, unlike Get, which returns a list of
        /// EntMunicipioModel.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        EntMunicipioRequest GetItem(EntMunicipioRequest oMunicipioFilter);

        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        long Delete(EntMunicipioRequest oMunicipio);

        /// <summary>
        /// Both codes are plain strings, so passing them in the wrong order compiles but sends the
        /// wrong values. The municipality code goes first and the province code second. It is the
        /// only operation here that returns bool, and it can raise the validation fault.
        /// </summary>
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        bool ValidarINE(string pCodigoMunicipio, string pCodigoProvincia);

        #endregion Sync Methods

        #region AsyncMethods

        /// <summary>
        /// Only the entity argument is sent. The callback runs when the call completes, and the
        /// state object comes back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntMunicipioRequest oMunicipio, System.AsyncCallback callback, object state);

        /// <summary>
        /// Paired with BeginAdd by name, so it needs no OperationContract of its own. It must
        /// receive the IAsyncResult from BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntMunicipioRequest oMunicipioValue, EntMunicipioRequest oMunicipioFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntMunicipioRequest oMunicipio, System.AsyncCallback callback, object state);

        List<EntMunicipioModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntMunicipioRequest oMunicipio, System.AsyncCallback callback, object state);

        EntMunicipioRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntMunicipioRequest oMunicipio, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the same argument order as ValidarINE, with the municipality code before the
        /// province code, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginValidarINE(string pCodigoMunicipio, string pCodigoProvincia, System.AsyncCallback callback, object state);

        /// <summary>
        /// Returns the bool from the check, or throws the fault raised by the call, once given the
        /// IAsyncResult from BeginValidarINE.
        /// </summary>
        bool EndValidarINE(System.IAsyncResult asyncResult);

        #endregion AsyncMethods
    }
}
