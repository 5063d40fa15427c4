using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// Interface Servicio Persona
    /// </summary>
    [ServiceContract]
    public interface IServicePersona
    {
        /// <summary>
        /// Adds a person and returns an Int64. Validation failures come back as
        /// ValidationFaultException, and a missing permission comes back as
        /// PermissionNotFoundException. Only the fault types listed on an operation reach the
        /// client as typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntPersonaRequest pValues);

        /// <summary>
        /// Actualiza una persona en el sistema, en caso de no encontrarse la persona solicitada
        /// lanza una excepcion. Solo puede actualizarse 1 resultado, en caso de haber mas 
        /// devuelve un error. Solo admite persona física(EntPersonaFisica).
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns>1 si actualiza correctamente</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntPersonaRequest pValues, EntPersonaRequest pFilter);

        /// <summary>
        /// Extrae datos de una persona, datos, personas con que tiene cotitularidad,
        /// expedientes relacionados y si tiene datos de personcas fisica o juridica.
        /// </summary>
        /// <param name="pFilter">Filtro sobre EntPersona</param>
        /// <returns>List<EntPersonaModel></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [FaultContract(typeof(GenericFaultException))] 
        List<EntPersonaModel> Get(EntPersonaRequest pFilter);

        /// <summary>
        /// Extrae datos de una persona, datos, personas con que tiene cotitularidad,
        /// expedientes relacionados y si tiene datos de personcas fisica o juridica. Solo
        /// devuelve un resultado.
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns>EntPersonaRequest</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPersonaRequest GetItem(EntPersonaRequest pFilter);

        /// <summary>
        /// Deletes the persons that match pFilter. Unlike Get and GetItem, it can also return
        /// ValidationFaultException, so a bad filter is rejected rather than run.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntPersonaRequest pFilter);

        #region Async
        /// <summary>
        /// WCF pairs BeginAdd and EndAdd with the synchronous Add as one operation. Begin must keep
        /// Add's parameters in the same order, plus callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPersonaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute. WCF finds each one by name through its
        /// Begin method, and its return type must match the synchronous Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The parameter order pValues then pFilter must stay the same as in Update, or the pair no
        /// longer maps to the same operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPersonaRequest pValues, EntPersonaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The return type of EndGet must stay List&lt;EntPersonaModel&gt; to match Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPersonaRequest pFilter, AsyncCallback callback, object state);
        List<EntPersonaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetItem returns EntPersonaRequest, the same as the synchronous GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPersonaRequest pFilter, AsyncCallback callback, object state);
        EntPersonaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// EndDelete must return Int64 to match Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPersonaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
