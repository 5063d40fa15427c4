/*
 * Declares the WCF contract for prazo records, following the collaborator and comment contracts:
 * five operations over EntGARLATORPrazoRequest, with Get returning EntGARLATORPrazoModel items.
 * WCF ties each Begin/End pair to its synchronous operation by dropping the Begin and End
 * prefixes. That is why the names and parameter lists of the three methods must stay in step.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Generic.ExceptionFault;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Portugal.Solicitadoria
{        
    [ServiceContract]
    public interface IServiceGARLATORPrazo
    {
        /// <summary>
        /// Returns long, and the EndAdd below must also return long for WCF to accept the match.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (ValidationFaultException))]
        long Add(EntGARLATORPrazoRequest oGARLATORPrazo);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGARLATORPrazoRequest oGARLATORPrazo, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// The value comes first and the filter second, and both are EntGARLATORPrazoRequest, so
        /// argument order is the only thing that separates them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (ValidationFaultException))]
        long Update(EntGARLATORPrazoRequest oGARLATORPrazoValue, EntGARLATORPrazoRequest oGARLATORPrazoFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGARLATORPrazoRequest oGARLATORPrazoValue, EntGARLATORPrazoRequest oGARLATORPrazoFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);


        /// <summary>
        /// Returns a list of models, and EndGet returns the same List type for the asynchronous
        /// form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGARLATORPrazoModel> Get(EntGARLATORPrazoRequest oGARLATORPrazo);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGARLATORPrazoRequest oGARLATORPrazo, System.AsyncCallback callback, object state);
        List<EntGARLATORPrazoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntGARLATORPrazoRequest GetItem(EntGARLATORPrazoRequest oGARLATORPrazo);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGARLATORPrazoRequest oGARLATORPrazo, System.AsyncCallback callback, object state);
        EntGARLATORPrazoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntGARLATORPrazoRequest oGARLATORPrazo);

        /// <summary>
        /// The AsyncCallback and state object must be the last two parameters, in this order, for
        /// the APM pattern WCF expects.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGARLATORPrazoRequest oGARLATORPrazo, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
