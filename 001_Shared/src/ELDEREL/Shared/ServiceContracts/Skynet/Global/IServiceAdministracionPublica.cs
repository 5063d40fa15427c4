/*
 * Declares the WCF operations for EntAdministracionPublicaRequest records: add, update, filtered
 * get, single-item get, and delete. It also offers two list reads, GetWithSubItems and GetRange,
 * which take three flags named pLoadCC, pLoadContactos and pLoadAmbitos. Synchronous methods carry
 * the fault contracts. Each Begin/End pair marked AsyncPattern names the same operation once the
 * Begin prefix is dropped. The End method returns the sync method's result type and needs the
 * IAsyncResult from its Begin call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Global;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// Every method here is part of the wire contract, and reordering parameters changes which
    /// value fills which message part.
    /// </summary>
    [ServiceContract]
    public interface IServiceAdministracionPublica
    {
        #region Sync

        #region Add

        /// <summary>
        /// These FaultContract attributes name the typed faults clients can catch as FaultException
        /// of each type.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract]
        Int64 Add(EntAdministracionPublicaRequest pValues);

        #endregion Add

        #region Update

        /// <summary>
        /// pValues and pFilter are both EntAdministracionPublicaRequest, so a swapped call still
        /// compiles.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntAdministracionPublicaRequest pValues, EntAdministracionPublicaRequest pFilter);
        #endregion Update

        #region Get

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAdministracionPublicaModel> Get(EntAdministracionPublicaRequest pFilter);

        /// <summary>
        /// GetItem yields a single EntAdministracionPublicaRequest, while Get yields a list of
        /// EntAdministracionPublicaModel.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntAdministracionPublicaRequest GetItem(EntAdministracionPublicaRequest pFilter);

        #endregion Get

        #region Delete

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntAdministracionPublicaRequest pFilter);
        #endregion Delete

        /// <summary>
        /// The three Boolean flags come after the request in the fixed order pLoadCC,
        /// pLoadContactos, pLoadAmbitos, and GetRange and both async forms repeat that order.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAdministracionPublicaModel> GetWithSubItems(EntAdministracionPublicaRequest pValues, Boolean pLoadCC, Boolean pLoadContactos, Boolean pLoadAmbitos);

        #region GetRange

        /// <summary>
        /// GetRange combines two DateTime bounds, a filter and the same three flags, giving six
        /// parameters that must stay in this order in BeginGetRange.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntAdministracionPublicaModel> GetRange(DateTime dateFrom, DateTime dateTo, EntAdministracionPublicaRequest pFilter, Boolean pLoadCC, Boolean pLoadContactos, Boolean pLoadAmbitos);
        #endregion GetRange

        #endregion Sync

        #region Async

        #region Add

        /// <summary>
        /// Only the Begin half of each async pair carries OperationContract, and WCF links it to
        /// EndAdd and Add through the shared name Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAdministracionPublicaRequest pValues, AsyncCallback callback, Object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion Add

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAdministracionPublicaRequest pValues, EntAdministracionPublicaRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndUpdate(IAsyncResult asyncResult);
        #endregion Update

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAdministracionPublicaRequest pFilter, AsyncCallback callback, Object state);

        List<EntAdministracionPublicaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAdministracionPublicaRequest pFilter, AsyncCallback callback, Object state);

        EntAdministracionPublicaRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Get

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAdministracionPublicaRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion Delete

        /// <summary>
        /// The async GetWithSubItems passes the request and three flags, then the callback and
        /// state, and EndGetWithSubItems returns the model list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntAdministracionPublicaRequest pValues, Boolean pLoadCC, Boolean pLoadContactos, Boolean pLoadAmbitos, AsyncCallback callback, Object state);

        List<EntAdministracionPublicaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #region GetRange

        /// <summary>
        /// BeginGetRange takes eight arguments, the six of GetRange followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntAdministracionPublicaRequest pFilter, Boolean pLoadCC, Boolean pLoadContactos, Boolean pLoadAmbitos, AsyncCallback callback, Object state);

        List<EntAdministracionPublicaModel> EndGetRange(IAsyncResult asyncResult);
        #endregion GetRange
        
        #endregion Async
        
    }


}
