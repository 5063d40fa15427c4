/*
 * Defines a WCF service contract that adds, updates, queries, fetches and deletes records
 * described by EntProveedorLOPDRequest. Every operation is declared twice: once as a blocking
 * call, and once as a Begin/End pair in the asynchronous programming model. The Begin/End pairs
 * follow the parameters and return types of their blocking twins. Clients can use either form for
 * the same record.
 */
using System.ServiceModel;

using System.Collections.Generic;

using Shared.BusinessLogic.Nacional.Contabilidad.Proveedores;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.Proveedores
{
    [ServiceContract]
    public interface IServiceProveedorLOPD
    {
        /// <summary>
        /// Each FaultContract lets the service send that exception type back as a typed SOAP fault
        /// the client can catch. Add, Update and Delete list ValidationFaultException. Get and
        /// GetItem do not.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntProveedorLOPDRequest pProveedorLOPD);

        /// <summary>
        /// Update takes two objects of the same request type, one named as the value and one as the
        /// filter, and both travel in a single message.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntProveedorLOPDRequest pProveedorLOPDValue, EntProveedorLOPDRequest pProveedorLOPDFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntProveedorLOPDModel> Get(EntProveedorLOPDRequest pProveedorLOPD);

        /// <summary>
        /// GetItem answers with the request type rather than the model type that Get returns, so
        /// its result fits directly into Update or Delete.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntProveedorLOPDRequest GetItem(EntProveedorLOPDRequest pProveedorLOPD);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntProveedorLOPDRequest pProveedorLOPD);

        /// <summary>
        /// With AsyncPattern set, WCF treats BeginAdd and EndAdd as another form of Add. The Begin
        /// method must end with the AsyncCallback and state parameters. The End method is matched
        /// by name and carries no OperationContract of its own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProveedorLOPDRequest pProveedorLOPD, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd must receive the IAsyncResult that BeginAdd returned for the same call, and
        /// yields the long that Add would have returned.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProveedorLOPDRequest pProveedorLOPDValue, EntProveedorLOPDRequest pProveedorLOPDFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProveedorLOPDRequest pProveedorLOPD, System.AsyncCallback callback, object state);

        List<EntProveedorLOPDModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProveedorLOPDRequest pProveedorLOPD, System.AsyncCallback callback, object state);

        EntProveedorLOPDRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProveedorLOPDRequest pProveedorLOPD, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);
    }
}
