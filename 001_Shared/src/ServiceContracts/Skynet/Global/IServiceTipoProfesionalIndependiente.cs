/*
 * Declares a WCF service contract for EntTipoProfesionalIndependiente entities: add, update,
 * filtered list, single-item read, delete and a query between two dates. Every synchronous
 * operation has a Begin/End pair in the asynchronous region. WCF treats each pair as the same
 * operation, so a client can choose either form. Get, GetItem and GetRange do not declare
 * ValidationFaultException, so clients have no typed catch for it there.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceTipoProfesionalIndependiente
    {

        #region ServicioEstandar
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntTipoProfesionalIndependienteRequest pValues);

        /// <summary>
        /// Update declares the same four fault types as Add, only in another order; attribute order
        /// has no effect. Both parameters share one type, so swapping them still compiles.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        Int64 Update(EntTipoProfesionalIndependienteRequest pValues, EntTipoProfesionalIndependienteRequest pFilter);

        /// <summary>
        /// OperationContract sits between the FaultContract attributes here. C# attribute order is
        /// irrelevant, so the declared faults are the same as on the other read operations.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoProfesionalIndependienteModel> Get(EntTipoProfesionalIndependienteRequest pFilter);

        /// <summary>
        /// The result is the request type, so it fits directly as input to Update or Delete.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTipoProfesionalIndependienteRequest GetItem(EntTipoProfesionalIndependienteRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        Int64 Delete(EntTipoProfesionalIndependienteRequest pFilter);
        #endregion

        #region ServicioAdicional
        /// <summary>
        /// Takes two DateTime bounds with no flag. A Local DateTime is serialized with its offset
        /// and converted to the receiver's local time, so the bounds can shift across time zones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoProfesionalIndependienteModel> GetRange(DateTime dateFrom, DateTime dateTo);
        #endregion

        #region asincronos

        /// <summary>
        /// With AsyncPattern set, WCF matches BeginAdd to EndAdd by name. The callback runs on
        /// completion, and state is returned through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoProfesionalIndependienteRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoProfesionalIndependienteRequest pValues, EntTipoProfesionalIndependienteRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoProfesionalIndependienteRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoProfesionalIndependienteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoProfesionalIndependienteRequest pFilter, AsyncCallback callback, object state);
        EntTipoProfesionalIndependienteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoProfesionalIndependienteRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// EndGetRange must receive the IAsyncResult from this BeginGetRange call. It returns the
        /// list or rethrows the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTipoProfesionalIndependienteModel> EndGetRange(IAsyncResult asyncResult);
        #endregion asincronos
    }
}
