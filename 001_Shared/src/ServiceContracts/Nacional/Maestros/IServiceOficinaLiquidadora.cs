/*
 * Declares the WCF contract for oficina liquidadora records: Add, Update, Get, GetItem and Delete,
 * plus GetWithSubItems. GetWithSubItems takes three Boolean flags alongside the request and
 * returns the same EntOficinaLiquidadoraModel list type as Get. Each operation has a blocking
 * method and a Begin/End pair that WCF treats as one operation, named without the Begin prefix.
 * Begin methods take the same data arguments as their blocking twin, in the same order, followed
 * by the callback and a state object. The matching End receives the IAsyncResult from Begin and
 * either returns the result or raises the fault.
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
    /// Only methods marked OperationContract form operations. End methods are found through the
    /// name of their Begin partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficinaLiquidadora
    {
        #region Methods

        #region Add

        /// <summary>
        /// These four fault detail types are the ones a caller can catch as typed faults from Add.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]        
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntOficinaLiquidadoraRequest oOficinaLiquidadora);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaLiquidadoraRequest oOficinaLiquidadora, 
                                AsyncCallback callback,
                                object state);

        /// <summary>
        /// Blocks until the Add call started by BeginAdd completes, then returns its Int64.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Both arguments are EntOficinaLiquidadoraRequest, so their order is set only by position:
        /// value first, then filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntOficinaLiquidadoraRequest oOficinaLiquidadoraValue, EntOficinaLiquidadoraRequest oOficinaLiquidadoraFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaLiquidadoraRequest oOficinaLiquidadoraValue, 
                                    EntOficinaLiquidadoraRequest oOficinaLiquidadoraFilter, 
                                    AsyncCallback callback,
                                    object state);

        /// <summary>
        /// Must be called once per BeginUpdate, with the IAsyncResult it returned.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Query

        /// <summary>
        /// Get declares three fault types, while GetWithSubItems below adds
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntOficinaLiquidadoraModel> Get(EntOficinaLiquidadoraRequest oOficinaLiquidadora);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaLiquidadoraRequest oOficinaLiquidadora, AsyncCallback callback,
                              object state);

        List<EntOficinaLiquidadoraModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns one EntOficinaLiquidadoraRequest, not a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntOficinaLiquidadoraRequest GetItem(EntOficinaLiquidadoraRequest oOficinaLiquidadora);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaLiquidadoraRequest oOficinaLiquidadora, AsyncCallback callback,
                                    object state);

        EntOficinaLiquidadoraRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The three flags are separate message parameters, so the Begin method must list them in
        /// this order too. Swapping two of them still compiles, since all three are Boolean.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntOficinaLiquidadoraModel> GetWithSubItems(EntOficinaLiquidadoraRequest oOficinaLiquidadora, 
                                                        Boolean pLoadCuentas, Boolean pLoadAmbitosCompetenciales, 
                                                        Boolean pLoadExcepcionesMensajeria);

        /// <summary>
        /// Carries the three flags in the same order as GetWithSubItems, followed by the callback
        /// and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntOficinaLiquidadoraRequest oOficinaLiquidadora, 
                                                        Boolean pLoadCuentas, Boolean pLoadAmbitosCompetenciales, 
                                                        Boolean pLoadExcepcionesMensajeria,
                                                        AsyncCallback callback,
                                                        object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginGetWithSubItems, not from BeginGet, since each
        /// End completes only its own Begin.
        /// </summary>
        List<EntOficinaLiquidadoraModel> EndGetWithSubItems(IAsyncResult asyncResult);


        #endregion

        #region Delete

        /// <summary>
        /// Like Add and Update, Delete declares ValidationFaultException along with the three fault
        /// types the query calls share.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntOficinaLiquidadoraRequest oOficinaLiquidadora);

        /// <summary>
        /// BeginDelete returns once the call has started. EndDelete then blocks until the reply or
        /// a fault arrives.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaLiquidadoraRequest oOficinaLiquidadora, AsyncCallback callback,
                                     object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
