/*
 * Declares the WCF contract for oficina records: Add, Update, Get, GetItem and Delete like the
 * sibling contracts, plus GetWithSubItems. GetWithSubItems takes a Boolean flag alongside the
 * request and returns the same EntOficinaModel list type as Get. Each operation has a blocking
 * method and a Begin/End pair, and WCF pairs them by dropping the Begin prefix. Because of that,
 * the order of declarations within the interface does not matter. An async caller keeps the
 * IAsyncResult from Begin and passes it to the End of the same name to get the result or the
 * fault.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    #region Namespaces
    
    #region System
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    #endregion
    
    #region Aplication
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using Generic.Validation;
    #endregion

    #endregion
    /// <summary>
    /// Only OperationContract members are exposed. The End methods have no attribute because WCF
    /// finds each one through the name of its Begin partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficina
    {
        #region Methods

        #region Add

        /// <summary>
        /// A caller can catch these four fault detail types as typed faults from Add.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]        
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntOficinaRequest oOficina);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaRequest oOficina, 
                                AsyncCallback callback,
                                object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Value and filter are the same type, so the compiler cannot catch them being passed in
        /// the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntOficinaRequest oOficinaValue, EntOficinaRequest oOficinaFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaRequest oOficinaValue, 
                                    EntOficinaRequest oOficinaFilter, 
                                    AsyncCallback callback,
                                    object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Query

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntOficinaModel> Get(EntOficinaRequest oOficina);
        
        /// <summary>
        /// Returns the same list type as Get. The flag is a message parameter, so the async pair
        /// passes it too, in the same position before the callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntOficinaModel> GetWithSubItems(EntOficinaRequest oOficina, bool pDesencriptarPassword);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaRequest oOficina, AsyncCallback callback,
                              object state);

        List<EntOficinaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Declared after BeginGet but paired only with GetWithSubItems, because WCF matches by the
        /// name left after removing Begin.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntOficinaRequest oOficina, bool pDesencriptarPassword,
                                            AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginGetWithSubItems; one from BeginGet belongs to
        /// EndGet.
        /// </summary>
        List<EntOficinaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Returns one EntOficinaRequest rather than a model list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntOficinaRequest GetItem(EntOficinaRequest oOficina);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaRequest oOficina, AsyncCallback callback,
                                    object state);

        EntOficinaRequest EndGetItem(IAsyncResult asyncResult); 

        #endregion

        #region Delete

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntOficinaRequest oOficina);

        /// <summary>
        /// The state argument is not sent to the service. It returns as AsyncState on the
        /// IAsyncResult handed to the callback and to EndDelete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaRequest oOficina, AsyncCallback callback,
                                     object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
