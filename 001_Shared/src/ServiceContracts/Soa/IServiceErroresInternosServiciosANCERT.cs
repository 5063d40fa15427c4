/*
 * Declares the WCF contract for ANCERT internal service error records. It has synchronous Add,
 * Update, Get and GetItem, plus Begin/End pairs for those four and for GetWithSubItems and
 * GetNext, which are offered only in asynchronous form. Add and Update also declare
 * ValidationFaultException, and the read operations declare permission, generic and timeout
 * faults. The two async-only operations have no FaultContract attached.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;
using Generic.Validation;
namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceErroresInternosServiciosANCERT
    {
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(ErroresInternosServiciosANCERTRequest pValues);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(ErroresInternosServiciosANCERTRequest pValues, ErroresInternosServiciosANCERTRequest pFilter);
                                     
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<ErroresInternosServiciosANCERTModel> Get(ErroresInternosServiciosANCERTRequest pFilter);

        /// <summary>
        /// Returns the request type rather than ErroresInternosServiciosANCERTModel, so a single
        /// record comes back in the same shape as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        ErroresInternosServiciosANCERTRequest GetItem(ErroresInternosServiciosANCERTRequest pFilter);

        #region Métodos Asíncronos
        /// <summary>
        /// Each AsyncPattern pair takes the operation name of its Begin method without the prefix,
        /// so BeginAdd/EndAdd and Add describe one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(ErroresInternosServiciosANCERTRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(ErroresInternosServiciosANCERTRequest pValues, ErroresInternosServiciosANCERTRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(ErroresInternosServiciosANCERTRequest pFilter, AsyncCallback callback, object state);

        List<ErroresInternosServiciosANCERTModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(ErroresInternosServiciosANCERTRequest pFilter, AsyncCallback callback, object state);

        ErroresInternosServiciosANCERTRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// This pair is the only way to call the GetWithSubItems operation. pLoadNotasSimples is
        /// sent alongside the filter, and the Model list comes back through EndGetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(ErroresInternosServiciosANCERTRequest pFilter, bool pLoadNotasSimples, AsyncCallback callback, object state);
        List<ErroresInternosServiciosANCERTModel> EndGetWithSubItems(IAsyncResult asyncResult);


        /// <summary>
        /// GetNext sends pNombreProveedor, pNumeroMaximoNotasDia and pIdsExcluidos, which is
        /// serialized as a collection. EndGetNext yields a single Model rather than a list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNext(string pNombreProveedor, int pNumeroMaximoNotasDia, List<int> pIdsExcluidos, AsyncCallback callback, object state);

        ErroresInternosServiciosANCERTModel EndGetNext(IAsyncResult asyncResult);
        #endregion
    }
}
