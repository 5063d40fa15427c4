/*
 * Declares the WCF contract through which clients add, update, query and delete
 * EntUnidadOperativaOportunidadVenta records. Each operation is offered twice. One form is a
 * blocking method with its declared faults. The other is a Begin/End pair marked AsyncPattern,
 * which WCF maps to the operation of the same name, so a caller can either wait or pass a
 * callback. A request object carries both the values to write and the filter that selects records,
 * and Get returns model objects.
 */
namespace Shared.ServiceContracts.Skynet.Empresa
{
    using Generic.ExceptionFault;
    using Generic.Validation;
    using Shared.BusinessLogic.Skynet.Empresa;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IServiceUnidadOperativaOportunidadVenta
    {
        /// <summary>
        /// Writes declare ValidationFaultException as well as the generic, permission and timeout
        /// faults; the read operations below declare only the last three.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntUnidadOperativaOportunidadVentaRequest pValues);

        /// <summary>
        /// pValues carries the new field values and pFilter, of the same request type, selects the
        /// records they apply to, so swapping the two arguments changes what is written.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntUnidadOperativaOportunidadVentaRequest pValues, EntUnidadOperativaOportunidadVentaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntUnidadOperativaOportunidadVentaModel> Get(EntUnidadOperativaOportunidadVentaRequest pFilter);

        /// <summary>
        /// Unlike Get, which returns a list of models, GetItem returns a single object of the
        /// request type, so its result can be handed straight back to Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntUnidadOperativaOportunidadVentaRequest GetItem(EntUnidadOperativaOportunidadVentaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntUnidadOperativaOportunidadVentaRequest pFilter);



        /// <summary>
        /// WCF drops the Begin prefix, so this pair is the asynchronous form of Add. The
        /// IAsyncResult returned here must be passed to EndAdd to obtain the long result or any
        /// fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUnidadOperativaOportunidadVentaRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract of their own; WCF binds each one through its
        /// Begin partner.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUnidadOperativaOportunidadVentaRequest pValues, EntUnidadOperativaOportunidadVentaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntUnidadOperativaOportunidadVentaRequest pFilter, AsyncCallback callback, object state);

        List<EntUnidadOperativaOportunidadVentaModel> EndGet(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUnidadOperativaOportunidadVentaRequest pFilter, AsyncCallback callback, object state);
        
        /// <summary>
        /// Returns the same request-typed item as GetItem once the asynchronous call completes.
        /// </summary>
        EntUnidadOperativaOportunidadVentaRequest EndGetItem(IAsyncResult asyncResult);




        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUnidadOperativaOportunidadVentaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
