/*
 * Declares the WCF contract for EntProtocoloInforme600Request records, with a TipoDelegacion and a
 * StreamedServiceUserToken passed explicitly on every call. The two Get forms return a Stream
 * instead of a typed list, and the single-item GetItem returns a request object. Update and
 * UpdateAll have identical signatures. Each operation also has a Begin/End pair; the End method
 * returns the blocking method's type once given the IAsyncResult that Begin returned.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using System;
using System.IO;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace Shared.ServiceContracts.Nacional.Tramitaciones {
    [ServiceContract]
    public interface IServiceProtocoloInforme600
    {
        /// <summary>
        /// The user token is an ordinary parameter here, so callers must build and pass it on every
        /// operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// Takes two objects of the same request type, one named as the value and one as the
        /// filter, so argument order alone separates them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntProtocoloInforme600Request oInforme600Value, EntProtocoloInforme600Request oInforme600Filter, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Same signature and declared faults as Update; only the operation name differs, so
        /// callers choose the behaviour by which method they call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 UpdateAll(EntProtocoloInforme600Request oInforme600Value, EntProtocoloInforme600Request oInforme600Filter, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Returns the result as a Stream rather than a list; the caller has to read it and then
        /// close it to release the underlying connection resources.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Stream Get(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);
        
        /// <summary>
        /// Five Boolean flags come before the delegation and token; because they share one type, an
        /// argument placed in the wrong slot still compiles, so the order must match
        /// pTransmitentes, pPasivos, pBienes, pFicherosExtra, pObtenerCuota.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Stream GetWithSubItems(EntProtocoloInforme600Request oInforme600, Boolean pTransmitentes, Boolean pPasivos, Boolean pBienes, Boolean pFicherosExtra, Boolean pObtenerCuota, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Unlike the other operations in this contract, this one names its delegation parameter
        /// pDelegacion; its async form BeginGetItem names it mTipoDelegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloInforme600Request GetItem(EntProtocoloInforme600Request oInforme600, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Declares ValidationFaultException, as Add, Update and UpdateAll do, while the read
        /// operations do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken);


        /// <summary>
        /// WCF removes the Begin prefix and maps this pair onto the same Add operation, so it keeps
        /// the token and delegation parameters in the same order as the blocking method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloInforme600Request oInforme600Value, EntProtocoloInforme600Request oInforme600Filter, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of UpdateAll; EndUpdateAll returns the same Int64 as the blocking
        /// call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateAll(EntProtocoloInforme600Request oInforme600Value, EntProtocoloInforme600Request oInforme600Filter, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndUpdateAll(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Stream as the blocking Get, and the caller is responsible for reading
        /// and closing it.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);

         /// <summary>
         /// Takes the same five flags in the same order as GetWithSubItems, followed by the
         /// callback and state.
         /// </summary>
         [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProtocoloInforme600Request oInforme600, Boolean pTransmitentes, Boolean pPasivos, Boolean pBienes, Boolean pFicherosExtra, Boolean pObtenerCuota, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Stream EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        EntProtocoloInforme600Request EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloInforme600Request oInforme600, TipoDelegacion mTipoDelegacion, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }

}
