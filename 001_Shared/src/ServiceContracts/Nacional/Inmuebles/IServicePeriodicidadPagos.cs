/*
 * Declares the WCF operations over EntPeriodicidadPagos records: add, update by filter, list, list
 * with sub items, read one and delete. Each takes an EntPeriodicidadPagosRequest. Most synchronous
 * operations have a Begin/End pair with AsyncPattern set, which WCF treats as the same operation
 * under one name. GetWithSubItems is the exception and has only a synchronous form. Writes may
 * fault with validation errors. Reads list only the timeout, generic and permission faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Because ServiceContract has no arguments, the interface name becomes the contract name, and
    /// renaming it changes what clients bind to.
    /// </summary>
    [ServiceContract()]
    public interface IServicePeriodicidadPagos
    {

        #region "SYNCRONOUS"

        /// <summary>
        /// Only these four detail types are delivered to clients as typed faults from Add.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract()]
        Int64 Add(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos);

        /// <summary>
        /// The first argument carries the values to write and the second selects the records; they
        /// share one type, so the compiler cannot catch a swapped order.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        Int64 Update(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagosValue, BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagosFilter);
        /// <summary>
        /// Returns EntPeriodicidadPagosModel items and declares no ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosModel> Get(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos);
		
		/// <summary>
		/// Takes the same request as Get plus a boolean that decides whether the sub items named by
		/// pLoadPeriodoPagoVoluntario are loaded. No Begin/End pair is declared for it, so a caller
		/// wanting an asynchronous call must wrap this synchronous one itself.
		/// </summary>
		[FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosModel> GetWithSubItems(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos,bool pLoadPeriodoPagoVoluntario);
		
        /// <summary>
        /// Returns the request type rather than the model, so the result can go straight back into
        /// Update or Delete.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest GetItem(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos);

        /// <summary>
        /// The parameter is named oTipoServicio, unlike its Begin counterpart, though its type is
        /// the same EntPeriodicidadPagosRequest. WCF uses parameter names as element names in
        /// wrapped messages, so renaming it changes the message format.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        Int64 Delete(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oTipoServicio);


        #endregion


        #region "ASYNCRONOUS"
        /// <summary>
        /// The IAsyncResult returned here must be passed to EndAdd; state comes back through its
        /// AsyncState property.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos, AsyncCallback callback, object state);
        /// <summary>
        /// Carries no OperationContract; WCF pairs it with BeginAdd by name and it returns the same
        /// Int64 as Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Both request arguments keep the synchronous order, values first and filter second,
        /// before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagosValue,
                                                            BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagosFilter,
                                                            AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same model list as the synchronous Get.
        /// </summary>
        List<BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Inmuebles.EntPeriodicidadPagosRequest oPeriodicidadPagos, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
