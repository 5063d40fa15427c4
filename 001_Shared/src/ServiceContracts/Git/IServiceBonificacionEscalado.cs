/*
 * Declares the WCF contract for EntBonificacionEscaladoRequest records: Add, Update and Delete
 * writes that return a long, filtered reads through Get and GetItem, and GetRange, which selects
 * by a date pair. Each operation is offered both as a blocking call and as a Begin/End
 * asynchronous pair. An asynchronous caller must end every BeginX with the matching EndX, which
 * returns the same type as the synchronous form.
 */
using Shared.BusinessLogic.Git;
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    #region IServiceBonificacionEscalado
    [ServiceContract]
    public interface IServiceBonificacionEscalado
    {
        /// <summary>
        /// Writes declare ValidationFaultException, so validation failures reach clients as a typed
        /// fault separate from the generic, permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntBonificacionEscaladoRequest pValues);

        /// <summary>
        /// Keeps the data to apply in pValues and the selection in pFilter, both of the same
        /// request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntBonificacionEscaladoRequest pValues, EntBonificacionEscaladoRequest pFilter);

        /// <summary>
        /// Reads list no validation fault, only the generic, permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBonificacionEscaladoModel> Get(EntBonificacionEscaladoRequest pFilter);

        /// <summary>
        /// Returns one object of the request type used as input, not a Model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntBonificacionEscaladoRequest GetItem(EntBonificacionEscaladoRequest pFilter);

        /// <summary>
        /// Delete takes only a filter, so pFilter alone decides which records are affected.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntBonificacionEscaladoRequest pFilter);

        /// <summary>
        /// Takes no pLoadEscalados flag, unlike GetRange on IServiceBonificacion; the two dates are
        /// the only selection.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBonificacionEscaladoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Adds the callback and state after Add's own parameter; WCF treats BeginAdd and Add as
        /// one operation because their names match once the prefix is removed.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBonificacionEscaladoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Pass back the IAsyncResult from BeginAdd; the call blocks until completion and rethrows
        /// any fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBonificacionEscaladoRequest pValues, EntBonificacionEscaladoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBonificacionEscaladoRequest pFilter, AsyncCallback callback, object state);
        List<EntBonificacionEscaladoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBonificacionEscaladoRequest pFilter, AsyncCallback callback, object state);
        EntBonificacionEscaladoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBonificacionEscaladoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// dateFrom and dateTo keep their GetRange order, ahead of the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Model list as GetRange when the paired Begin call has finished.
        /// </summary>
        List<EntBonificacionEscaladoModel> EndGetRange(IAsyncResult asyncResult);
    }
    #endregion
}
