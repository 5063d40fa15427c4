/*
 * Defines a WCF service contract over EntExcelConfRequest and EntExcelConfModel with Add, Update,
 * Get, GetItem and Delete. Each operation is also available as a Begin/End asynchronous pair that
 * WCF joins to the synchronous operation by name. Alongside ServiceContract, the interface carries
 * ClaseAtributoCompilacionCondicional with the argument ATRIBUTOSERVICIOWCFSECURITY.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Utilidades.Excel;

namespace Shared.ServiceContracts.Comun.Utilidades.Excel
{
    [ServiceContract]
    [Generic.ClaseAtributoCompilacionCondicional("ATRIBUTOSERVICIOWCFSECURITY")]
    public interface IServiceExcelConf
    {
        #region CRUD

        /// <summary>
        /// None of these operations lists TimeOutException, so a client of this contract has no
        /// typed TimeOutException fault to catch. The writes list ValidationFaultException and the
        /// reads do not.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntExcelConfRequest oConfiguracion);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntExcelConfRequest oConfiguracionValue, EntExcelConfRequest oConfiguracionFilter);

        /// <summary>
        /// Get returns a list of models, whereas GetItem returns a single EntExcelConfRequest, the
        /// same type it takes.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntExcelConfModel> Get(EntExcelConfRequest oConfiguracion);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntExcelConfRequest GetItem(EntExcelConfRequest oConfiguracion);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntExcelConfRequest oConfiguracion);
        #endregion

        #region Async

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExcelConfRequest oConfiguracion, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The value and filter arguments share one type, so swapping them still compiles; the
        /// order here matches the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExcelConfRequest oConfiguracionValue, EntExcelConfRequest oConfiguracionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExcelConfRequest oConfiguracion, AsyncCallback callback, object state);

        List<EntExcelConfModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExcelConfRequest oConfiguracion, AsyncCallback callback, object state);

        /// <summary>
        /// EndGetItem returns the same request type as GetItem once the IAsyncResult from
        /// BeginGetItem is passed in.
        /// </summary>
        EntExcelConfRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExcelConfRequest oConfiguracion, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
