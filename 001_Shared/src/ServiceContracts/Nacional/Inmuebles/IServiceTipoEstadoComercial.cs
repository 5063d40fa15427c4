/*
 * Declares the WCF contract for adding, updating, reading and deleting EntTipoEstadoComercial
 * records. Each of the five operations is offered as a synchronous call and as a Begin/End pair.
 * Callers pass EntTipoEstadoComercialRequest objects in. Get answers with a list of
 * EntTipoEstadoComercialModel, while GetItem answers with a single object of the request type.
 * Add, Update and Delete declare a validation fault on top of the time-out, generic and permission
 * faults that the two reads declare.
 */
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    using System.Collections.Generic;
    using Shared.BusinessLogic.Nacional.Inmuebles;
    using System.ServiceModel;
    using System;
    using Generic.Validation;
    using Generic.ExceptionFault;

    #region Interfaz

    #region ENTIDAD: EntTipoEstadoComercial
    /// <summary>
    /// ServiceContract exposes the interface through WCF, and by default the method names form the
    /// operation actions, so renaming a method changes what existing clients must call.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoEstadoComercial
    {
        #region ADD
           
        /// <summary>
        /// Only these four fault detail types are declared for Add, so they are the typed faults a
        /// client can catch for this operation.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoEstadoComercialRequest oTipoEstadoComercial);

        /// <summary>
        /// With AsyncPattern, WCF treats BeginAdd and EndAdd as the asynchronous form of the same
        /// Add operation rather than a separate one.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEstadoComercialRequest oTipoEstadoComercial, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract, as the pattern requires, and must receive the
        /// IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Update takes two objects of the same request type, so passing them in the wrong order
        /// compiles without error; by parameter name, the first carries the values and the second
        /// the filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoEstadoComercialRequest oTipoEstadoComercialValue, EntTipoEstadoComercialRequest oTipoEstadoComercialFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEstadoComercialRequest oTipoEstadoComercialValue, EntTipoEstadoComercialRequest oTipoEstadoComercialFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// The reads declare no ValidationFaultException, unlike Add, Update and Delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
       
        List<EntTipoEstadoComercialModel> Get(EntTipoEstadoComercialRequest oTipoEstadoComercial);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEstadoComercialRequest oTipoEstadoComercial, AsyncCallback callback, object state);
        List<EntTipoEstadoComercialModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem returns the request type, not the model type that Get lists.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        EntTipoEstadoComercialRequest GetItem(EntTipoEstadoComercialRequest oTipoEstadoComercial);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEstadoComercialRequest oTipoEstadoComercial, AsyncCallback callback, object state);
        EntTipoEstadoComercialRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete takes a single request object and declares the same four faults as Add and
        /// Update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoEstadoComercialRequest oTipoEstadoComercial);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEstadoComercialRequest oTipoEstadoComercial, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
    #endregion ENTIDAD: EntTipoEstadoComercial

    #endregion Interface
}
