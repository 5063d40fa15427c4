/*
 * Declares the WCF service contract for promotions: insert, update, list, list with sub-items,
 * fetch one and delete. Each operation appears twice, once as a synchronous method and once as a
 * Begin/End asynchronous pair. Every operation carries a StreamedServiceUserToken after its
 * request. Add, Update and Delete return a long and list ValidationFaultException among their
 * faults, while the three reads list only the generic, timeout and permission faults. GetItem is
 * the odd read: it returns a Stream rather than a model, so the caller receives raw content that
 * it must read and close itself.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.IO;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using System.ServiceModel.Web;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    #region User

    /// <summary>
    /// Interfaz a implementar por el servicio
    /// </summary>
    [System.ServiceModel.ServiceContract]
    public interface IServicePromocion
    {
        /// <summary>
        /// Inserta una Promocion
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(
         EntPromocionRequest oPromocion ,
            StreamedServiceUserToken userToken
        );

        /// <summary>
        /// Actualiza un Promocion
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntPromocionRequest oPromocionValue, 
            EntPromocionRequest oPromocionFilter,
            StreamedServiceUserToken userToken
        );

        /// <summary>
        /// Obtiene una lista de Promocion
        /// </summary>
        /// <returns>Lista de Promocion</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPromocionModel> Get(
            EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken
        );

        /// <summary>
        /// Obtiene una lista de Promocion
        /// </summary>
        /// <returns>Lista de Promocion</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPromocionModel> GetWithSubItems(
           EntPromocionRequest pFilter,
            bool pLoadInmuebles,
            bool pLoadSeguimientos,
            StreamedServiceUserToken userToken
        );


        /// <summary>
        /// Obtiene un Promocion
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream GetItem(
            EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken
        );

        /// <summary>
        /// Borra un Promocion
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken
        );

        /// <summary>
        /// WCF forms the operation name by dropping the Begin prefix, so this is the asynchronous
        /// form of Add. Its parameters before callback and state must stay identical in type and
        /// order to Add's. The callback and state stay on the caller's side and are not part of the
        /// message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(
           EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Completes BeginAdd. It takes the IAsyncResult that BeginAdd returned and yields the long
        /// that Add would return. It has no OperationContract of its own because WCF pairs it with
        /// BeginAdd by its End prefix and shared name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value precedes filter exactly as in Update. Both are EntPromocionRequest, so passing
        /// them in the wrong order still compiles and changes which rows are matched and what is
        /// written.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(
         EntPromocionRequest oPromocionValue,EntPromocionRequest oPromocionFilter,
            StreamedServiceUserToken userToken, 
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginUpdate and returns the same long as the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get, with the same request and token order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(
        EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken, 
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginGet and returns the EntPromocionModel list.
        /// </summary>
        List<EntPromocionModel> EndGet(IAsyncResult asyncResult);


        /// <summary>
        /// The two flags keep GetWithSubItems' order, pLoadInmuebles then pLoadSeguimientos. Both
        /// are bool, so swapping them compiles silently and loads the other set of sub-items.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(
            EntPromocionRequest pFilter, bool pLoadInmuebles, bool pLoadSeguimientos,
            StreamedServiceUserToken userToken,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginGetWithSubItems and returns the list that GetWithSubItems returns.
        /// </summary>
        List<EntPromocionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem. Its result is a Stream, not a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(
        EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken, 
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns the same Stream that GetItem returns. The caller owns it and must read it and
        /// dispose it after calling this.
        /// </summary>
        Stream EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(
         EntPromocionRequest oPromocion,
            StreamedServiceUserToken userToken,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginDelete and returns the long count.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }

    #endregion User
}
