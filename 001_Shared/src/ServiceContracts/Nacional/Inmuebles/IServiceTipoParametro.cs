/*
 * Declares the WCF contract for managing EntTipoParametro records, offering add, update, list,
 * single fetch and delete both synchronously and as asynchronous Begin/End pairs. Callers pass
 * EntTipoParametroRequest to every operation. Get returns a list of EntTipoParametroModel, and
 * GetItem returns one object of the request type. ValidationFaultException is declared only on
 * Add, Update and Delete; all five declare the time-out, generic and permission faults.
 */
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    using System.Collections.Generic;
    using Shared.BusinessLogic.Nacional.Inmuebles;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using System;

    #region Interface

    #region ENTIDAD: EntTipoParametro
    /// <summary>
    /// ServiceContract exposes the interface through WCF, so its method signatures are part of what
    /// clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoParametro
    {
        #region ADD

        /// <summary>
        /// Add lets clients catch these four fault types as typed faults.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoParametroRequest oTipoParametro);

        /// <summary>
        /// AsyncPattern ties BeginAdd and EndAdd to the Add operation rather than defining a new
        /// one.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoParametroRequest oTipoParametro, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract and completes the call started by BeginAdd, using its
        /// IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Update receives two objects of the same type, which by name are values first and filter
        /// second; a swapped call still compiles.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoParametroRequest oTipoParametroValue, EntTipoParametroRequest oTipoParametroFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoParametroRequest oTipoParametroValue, EntTipoParametroRequest oTipoParametroFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// Get and GetItem declare no ValidationFaultException.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        
        List<EntTipoParametroModel> Get(EntTipoParametroRequest oTipoParametro);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoParametroRequest oTipoParametro, AsyncCallback callback, object state);
        List<EntTipoParametroModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem returns the request type, unlike Get, which lists models.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        
        EntTipoParametroRequest GetItem(EntTipoParametroRequest oTipoParametro);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoParametroRequest oTipoParametro, AsyncCallback callback, object state);
        EntTipoParametroRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete declares the full set of four faults, as the other writes do.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoParametroRequest oTipoParametro);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoParametroRequest oTipoParametro, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
    #endregion ENTIDAD: EntTipoParametro

    #endregion Interface
}
