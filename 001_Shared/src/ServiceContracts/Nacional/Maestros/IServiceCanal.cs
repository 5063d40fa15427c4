/*
 * Declares the WCF service contract for Canal records: add, update, get a list, get one item and
 * delete, each taking EntCanalRequest. Every operation is offered both as a blocking call and as a
 * Begin/End pair. WCF names BeginX by stripping the Begin prefix, so each pair and the synchronous
 * X of the same name describe one operation, and a client may call either form.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    // NOTA: puede usar el comando "Rename" del menú "Refactorizar" para cambiar el nombre de interfaz "IServiceCanal" en el código y en el archivo de configuración a la vez.
    [ServiceContract()]
    public interface IServiceCanal
    {
        /// <summary>
        /// The three write operations list ValidationFaultException on top of the generic,
        /// permission and timeout faults that Get and GetItem also declare. A client should
        /// therefore expect a typed validation fault only from Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCanalRequest oCanal);

        /// <summary>
        /// Both arguments share one type, so the compiler cannot catch them being passed in the
        /// wrong order; the value request comes first and the filter second.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]        
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCanalRequest oCanalValue, EntCanalRequest oCanalFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCanalModel> Get(EntCanalRequest oCanal);

        /// <summary>
        /// Returns a single EntCanalRequest, not the EntCanalModel type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCanalRequest GetItem(EntCanalRequest oCanal);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntCanalRequest oCanal);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCanalRequest oCanal, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCanalRequest oCanalValue, EntCanalRequest oCanalFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCanalRequest oCanal, AsyncCallback callback, object state);
        List<EntCanalModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCanalRequest oCanal, AsyncCallback callback, object state);
        EntCanalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCanalRequest oCanal, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
