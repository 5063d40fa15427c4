/*
 * Declares the WCF service contract for SociedadPatrimonial records: add, update, list, fetch one
 * and delete, each taking EntSociedadPatrimonialRequest arguments. Reads return either a list of
 * EntSociedadPatrimonialModel or a single request object. Every operation also has a Begin/End
 * pair. WCF binds that pair to the synchronous member with the same name, so a client can call
 * either form. Errors come back as the fault types declared on the synchronous operations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// The End methods carry no OperationContract attribute. WCF locates each one through its Begin
    /// partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceSociedadPatrimonial
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntSociedadPatrimonialRequest oSociedadPatrimonial);

        /// <summary>
        /// Two request objects of the same type. Going by their names, one supplies the new values
        /// and the other acts as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntSociedadPatrimonialRequest oSociedadPatrimonialValue, EntSociedadPatrimonialRequest oSociedadPatrimonialFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntSociedadPatrimonialModel> Get(EntSociedadPatrimonialRequest oSociedadPatrimonial);

        /// <summary>
        /// Returns the request type rather than the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntSociedadPatrimonialRequest GetItem(EntSociedadPatrimonialRequest oSociedadPatrimonial);

        /// <summary>
        /// Like Add and Update, Delete can raise the validation fault, so callers must handle it
        /// even when removing records.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntSociedadPatrimonialRequest oSociedadPatrimonial);

        #region Async Members
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSociedadPatrimonialRequest oSociedadPatrimonial, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Passes both request objects in the same order as Update, followed by the callback and
        /// the state object that every Begin method takes last.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSociedadPatrimonialRequest oSociedadPatrimonialValue, EntSociedadPatrimonialRequest oSociedadPatrimonialFilter, AsyncCallback callback, object state);
        /// <summary>
        /// The state object given to BeginUpdate comes back unchanged as IAsyncResult.AsyncState,
        /// which lets a callback tell concurrent calls apart.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSociedadPatrimonialRequest oTipoServicio, AsyncCallback callback, object state);
        List<EntSociedadPatrimonialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSociedadPatrimonialRequest oSociedadPatrimonial, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same request type as GetItem.
        /// </summary>
        EntSociedadPatrimonialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSociedadPatrimonialRequest oSociedadPatrimonial, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
