/*
 * Defines the WCF contract for EntReduccionAdicionalRequest data, with reads returning
 * EntReduccionAdicionalModel lists. It has the five usual operations, each paired with Begin/End
 * methods that WCF joins to the synchronous name by dropping the Begin prefix. The same request
 * type serves as both the values to write and the filter argument.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Marking the interface as a ServiceContract exposes its OperationContract members. A method
    /// without that attribute is not an operation unless it is the End half of an AsyncPattern
    /// pair.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccionAdicional
    {
        #region METHODS

        /// <summary>
        /// Add, Update and Delete declare four fault types, including ValidationFaultException; a
        /// client can only catch the listed types as typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Add(EntReduccionAdicionalRequest pValues);

        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Update(EntReduccionAdicionalRequest pValues, EntReduccionAdicionalRequest pFilter);
        
        /// <summary>
        /// The reads declare no validation fault, so typed faults from them are limited to
        /// GenericFaultException, PermissionNotFoundException and TimeOutException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReduccionAdicionalModel> Get(EntReduccionAdicionalRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntReduccionAdicionalRequest GetItem(EntReduccionAdicionalRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntReduccionAdicionalRequest pFilter);

        #region METHODS ASYNC
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntReduccionAdicionalRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd has no OperationContract attribute because AsyncPattern finds it by name from
        /// BeginAdd; it must be called with that call's IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntReduccionAdicionalRequest pValues, EntReduccionAdicionalRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntReduccionAdicionalRequest pFilter, AsyncCallback callback, object state);

        List<EntReduccionAdicionalModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntReduccionAdicionalRequest pFilter, AsyncCallback callback, object state);

        EntReduccionAdicionalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntReduccionAdicionalRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
