/*
 * Declares a WCF contract for managing TipoUsufructo records: add, update, delete, a filtered
 * list, a list with sub-items, and a single-item read. Every operation is declared twice, as a
 * blocking method and as a Begin/End pair marked AsyncPattern. WCF treats both forms as one
 * operation because the Begin method's name without its prefix equals the operation name. All
 * inputs are EntTipoUsufructoRequest objects, and the list reads return EntTipoUsufructoModel
 * items.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract()]
    public interface IServiceTipoUsufructo
    {
        #region ADD
        /// <summary>
        /// Write operations list four fault types, ValidationFaultException among them, while the
        /// reads below list three. Only the fault types named by these attributes reach a client as
        /// typed faults it can catch as FaultException of that type.
        /// </summary>
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo);

        /// <summary>
        /// The callback and state stay on the client side; only oTipoUsufructo goes into the
        /// request message, just as with Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, AsyncCallback callback, object state);
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginAdd; the long result, or a fault raised
        /// by the service, comes back from this call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Both parameters have the same type, so swapping the values object and the filter object
        /// still compiles; callers must keep values first and filter second.
        /// </summary>
        [OperationContract(Name = "Update")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructoValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructoFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructoValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET
        /// <summary>
        /// No ValidationFaultException is declared for this read, so a client cannot catch a typed
        /// validation fault here.
        /// </summary>
        [OperationContract(Name = "Get")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoModel> Get(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GET_TIPO USUFRUCTO
        /// <summary>
        /// No Name is set, so the operation name is the method name. Renaming GetWithSubItems
        /// changes the wire name and breaks existing clients. BeginGetWithSubItems must be renamed
        /// to match or the pair stops mapping onto it. The bool pLoadTipoUsufructoCCAA is sent
        /// along with the request.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoModel> GetWithSubItems(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, bool pLoadTipoUsufructoCCAA);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, bool pLoadTipoUsufructoCCAA, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion

        #region GET_ITEM
        /// <summary>
        /// Returns the request type, not the model type that Get lists, so a single read comes back
        /// in the same shape the caller sent.
        /// </summary>
        [OperationContract(Name = "GetItem")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest GetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Takes a whole request object rather than a key, and declares the same four faults as Add
        /// and Update.
        /// </summary>
        [OperationContract(Name = "Delete")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoRequest oTipoUsufructo, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
