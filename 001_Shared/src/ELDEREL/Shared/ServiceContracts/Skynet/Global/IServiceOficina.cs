/*
 * Declares the WCF service contract for Oficina records, with operations to add, update, query,
 * fetch one item, delete and select by date range, each driven by EntOficinaRequest values or
 * filters. Every operation except GetRangeFilter comes twice: once as a synchronous method that
 * lists the typed faults a client can receive, and once as a Begin/End pair of the asynchronous
 * pattern that WCF binds to the same operation name. Writes return a long and reads return lists
 * of EntOficinaModel. GetItem and GetListItemWithSubItems return EntOficinaRequest objects
 * instead, and both sub-item queries take a flag that also loads contactos.
 */
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// ServiceContract lets WCF expose this interface and generate client proxies from it; the
    /// contract name defaults to the interface name, so renaming the interface changes what clients
    /// see.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficina
    {
        #region Metodos Sincronicos

        /// <summary>
        /// The four FaultContract entries are the detail types clients can catch as typed faults.
        /// An implementation must throw a FaultException carrying one of them, and any other
        /// exception reaches the client only as a general fault.
        /// </summary>
        [OperationContract]      
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntOficinaRequest pValues);



        /// <summary>
        /// Both arguments share one type: the first carries the new values and the second selects
        /// which records change.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntOficinaRequest pValues, EntOficinaRequest pFilter);



        /// <summary>
        /// Read operations declare no ValidationFaultException, so only permission, timeout and
        /// generic faults reach callers as typed faults here.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaModel> Get(EntOficinaRequest pFilter);


        /// <summary>
        /// Returns the request type, the same one Add and Update accept, not EntOficinaModel.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntOficinaRequest GetItem(EntOficinaRequest pFilter);



        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntOficinaRequest pFilter);



        /// <summary>
        /// Selects only by the two DateTime bounds, with no entity filter.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// Adds a filter on top of the date bounds and is declared only in synchronous form in this
        /// contract.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaModel> GetRangeFilter(DateTime dateFrom, DateTime dateTo, EntOficinaRequest pFilter);



        /// <summary>
        /// Returns models, while GetListItemWithSubItems takes the same arguments but returns
        /// request objects that hold the sub-items themselves.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaModel> GetWithSubItems(EntOficinaRequest pFilter, bool pLoadContactos);



        [OperationContract]     
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaRequest> GetListItemWithSubItems(EntOficinaRequest pFilter, bool pLoadContactos);


        #endregion

        #region Metodos Asincronicos

        /// <summary>
        /// AsyncPattern makes WCF pair BeginAdd with EndAdd by name and map them to the operation
        /// called Add, the same one as the synchronous method, so either form sends the same
        /// message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract goes on End methods, because WCF finds them by name. EndAdd must
        /// receive the IAsyncResult returned by BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaRequest pValues, EntOficinaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaRequest pFilter, AsyncCallback callback, object state);
        List<EntOficinaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaRequest pFilter, AsyncCallback callback, object state);
        EntOficinaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntOficinaModel> EndGetRange(IAsyncResult asyncResult);

  
       /// <summary>
       /// The Begin method takes the synchronous parameters first, followed by the callback and
       /// state the pattern requires.
       /// </summary>
       [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntOficinaRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        List<EntOficinaModel> EndGetWithSubItems(IAsyncResult asyncResult);


        /// <summary>
        /// Metodo aincrono que retorna un listado de clase EntOficinaRequest cargando los SubItems dentro de la propia clase. 
        /// </summary>
        /// <param name="pFilter">Filtros</param>
        /// <param name="pLoadContactos">indica si se cargan los contactos</param>
        /// <param name="callback">llamada externa</param>
        /// <param name="state">estada del metodo</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntOficinaRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        List<EntOficinaRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        #endregion

  
    }   
 
}
