/*
 * Declares the WCF service contract for department records. It has add, update, list, fetch one
 * and delete operations, each also offered as a Begin/End asynchronous pair. Writes take a values
 * request and reads and deletes take a filter request, all of type EntDepartamentoRequest. Get
 * returns a list of EntDepartamentoModel, while GetItem returns one request object.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System.Collections.Generic;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceDepartamento
    {
        /// <summary>
        /// The fault types listed here are the ones a client proxy can receive as typed
        /// FaultException instances. Their order does not matter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDepartamentoRequest pValues);

        /// <summary>
        /// The first argument holds the values and the second the filter. Both share one type, so
        /// swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntDepartamentoRequest pValues,
           EntDepartamentoRequest pFilter);

        /// <summary>
        /// ValidationFaultException is declared only on Add, Update and Delete, not on this read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDepartamentoModel> Get(EntDepartamentoRequest pFilter);

        /// <summary>
        /// Takes the same filter type as Get but returns a request object instead of a model list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntDepartamentoRequest GetItem(EntDepartamentoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntDepartamentoRequest pFilter);


    #region Async Methods

        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix and treats this pair and the
        /// synchronous Add as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDepartamentoRequest pValues, AsyncCallback callback,
            object state);

        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd to obtain the long result. It needs no
        /// OperationContract because WCF pairs it by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDepartamentoRequest pValues, EntDepartamentoRequest pFilter, AsyncCallback callback,
            object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDepartamentoRequest pFilter, AsyncCallback callback, object state);

        List<EntDepartamentoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDepartamentoRequest pFilter, AsyncCallback callback, object state);

        EntDepartamentoRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// Delete takes the filter request, matching the synchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDepartamentoRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
