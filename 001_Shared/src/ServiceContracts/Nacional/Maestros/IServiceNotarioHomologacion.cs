/*
 * Declares the WCF contract for notario homologacion records, built the same way as the notario
 * cuenta contract: Add, Update, Get, GetItem and Delete, each taking EntNotarioHomologacionRequest
 * arguments. Each operation exists as a blocking method and as a Begin/End pair. WCF treats both
 * forms as the same operation because it names the async pair by dropping the Begin prefix. Begin
 * returns at once with an IAsyncResult, and the callback, if one is given, runs when the call
 * completes. The matching End call then yields the Int64, the list or the single item.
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
    /// Operation and parameter names shape the messages this contract describes, so the client and
    /// the host must be built from the same interface.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotarioHomologacion
    {
        #region Methods

        #region Add

        /// <summary>
        /// ValidationFaultException is declared on Add, Update and Delete but not on the query
        /// calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]        
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntNotarioHomologacionRequest oNotarioHomologacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntNotarioHomologacionRequest oNotarioHomologacion, 
                                AsyncCallback callback,
                                object state);

        /// <summary>
        /// Blocks until the Add call completes and returns the same Int64 that Add would.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Both arguments have one type, so their order matters and the compiler will not catch a
        /// swap. BeginUpdate keeps the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntNotarioHomologacionRequest oNotarioHomologacionValue, EntNotarioHomologacionRequest oNotarioHomologacionFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntNotarioHomologacionRequest oNotarioHomologacionValue, 
                                    EntNotarioHomologacionRequest oNotarioHomologacionFilter, 
                                    AsyncCallback callback,
                                    object state);

        /// <summary>
        /// Returns the same Int64 that Update returns. It must be called once per BeginUpdate.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Query

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntNotarioHomologacionModel> Get(EntNotarioHomologacionRequest oNotarioHomologacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntNotarioHomologacionRequest oNotarioHomologacion, AsyncCallback callback,
                              object state);

        List<EntNotarioHomologacionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Yields a single EntNotarioHomologacionRequest, whereas Get yields a list of
        /// EntNotarioHomologacionModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntNotarioHomologacionRequest GetItem(EntNotarioHomologacionRequest oNotarioHomologacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntNotarioHomologacionRequest oNotarioHomologacion, AsyncCallback callback,
                                    object state);

        /// <summary>
        /// Completes only a call started by BeginGetItem. An IAsyncResult from another Begin method
        /// does not belong here.
        /// </summary>
        EntNotarioHomologacionRequest EndGetItem(IAsyncResult asyncResult); 

        #endregion

        #region Delete

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntNotarioHomologacionRequest oNotarioHomologacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntNotarioHomologacionRequest oNotarioHomologacion, AsyncCallback callback,
                                     object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
