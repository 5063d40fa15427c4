/*
 * Declares the WCF contract for EntCobroHistorico records: add, update, get, single-item get and
 * delete. Each operation is also offered as a Begin/End asynchronous pair that shares the
 * synchronous operation's name. Requests go in; a long, a list of models or, for GetItem, a single
 * request comes back. No operation carries a user token.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Gen;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServiceCobroHistorico
    {
        /// <summary>
        /// Only Add, Update and Delete declare ValidationFaultException; the read operations leave
        /// it out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCobroHistoricoRequest pValues);

        /// <summary>
        /// pValues and pFilter share one type, so swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCobroHistoricoRequest pValues, EntCobroHistoricoRequest pFilter);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCobroHistoricoModel> Get(EntCobroHistoricoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCobroHistoricoRequest GetItem(EntCobroHistoricoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCobroHistoricoRequest pFilter);



        /// <summary>
        /// Call BeginAdd first and pass the IAsyncResult it returns to EndAdd, which waits for
        /// completion and returns the long or rethrows the fault. The state argument comes back
        /// unchanged through AsyncState, for example to identify which call a callback belongs to.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCobroHistoricoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCobroHistoricoRequest pValues, EntCobroHistoricoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCobroHistoricoRequest pFilter, AsyncCallback callback, object state);
        List<EntCobroHistoricoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCobroHistoricoRequest pFilter, AsyncCallback callback, object state);
        EntCobroHistoricoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCobroHistoricoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
