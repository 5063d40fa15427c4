/*
 * Declares the WCF contract for the Encargo service: add, update, list, single-item read, delete
 * and TramitarEncargo. Unlike the other contracts shown, every operation, synchronous or
 * asynchronous, also takes a StreamedServiceUserToken as a message argument, so callers must
 * supply one on each call. Each Begin method puts the token after the business arguments and
 * before the callback and state. It returns the IAsyncResult that the matching End method needs to
 * produce the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.EncargosWS
{
    [ServiceContract]
    public interface IServiceEncargo
    {
        /// <summary>
        /// The token is the last message argument. Add, Update, Delete and TramitarEncargo declare
        /// all four fault types, while Get and GetItem omit the validation fault.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken);

        /// <summary>
        /// The value request comes first, then the filter of the same type, then the token.
        /// Swapping the two requests still compiles.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargoValue, BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargoFilter, StreamedServiceUserToken userToken);
        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<BusinessLogic.Nacional.EncargosWS.EntEncargoModel> Get(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken);
                
        /// <summary>
        /// Returns EntEncargoRequest rather than the EntEncargoModel list that Get returns.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        BusinessLogic.Nacional.EncargosWS.EntEncargoRequest GetItem(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken);

        /// <summary>
        /// Besides the request and the token, takes a TipoDelegacion value and returns a bool.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        bool TramitarEncargo(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, Shared.Tipos.TipoDelegacion pDelegacion, StreamedServiceUserToken userToken);


        #region Async methods

        /// <summary>
        /// AsyncPattern = true binds BeginAdd and EndAdd to Add. The token is sent in the message,
        /// while the callback and state are not.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult from BeginAdd. It returns Add's long or raises the
        /// service's fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargoValue, BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargoFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.EncargosWS.EntEncargoModel> EndGet(IAsyncResult asyncResult);
        

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        BusinessLogic.Nacional.EncargosWS.EntEncargoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);


        /// <summary>
        /// Argument order matches TramitarEncargo: request, delegation, token, then callback and
        /// state. EndTramitarEncargo returns its bool.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginTramitarEncargo(BusinessLogic.Nacional.EncargosWS.EntEncargoRequest oEncargo, Shared.Tipos.TipoDelegacion pDelegacion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        bool EndTramitarEncargo(IAsyncResult asyncResult);


        #endregion
    }
}
