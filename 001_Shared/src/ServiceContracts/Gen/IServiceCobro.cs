/*
 * Declares the WCF contract for EntCobro records. It covers add, update, get, single-item get and
 * delete, plus a get that can also load history, AnularCobro keyed by an integer id, and
 * AddResumido. AddResumido takes a summary model and returns an EntRespuestaCobroModel instead of
 * a long. Every operation has a Begin/End asynchronous twin whose name, without the prefix,
 * matches its synchronous form. No operation takes a user token.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Gen;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Gen.Common;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServiceCobro
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntCobroRequest pValues);

        /// <summary>
        /// pValues and pFilter share one type, so swapping them compiles and is left for the
        /// service to detect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntCobroRequest pValues, EntCobroRequest pFilter);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCobroModel> Get(EntCobroRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCobroRequest GetItem(EntCobroRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntCobroRequest pFilter);

        /// <summary>
        /// pLoadHistorico is a separate flag beside the filter. This read operation, like Get and
        /// GetItem, declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCobroModel> GetWithSubItems(EntCobroRequest pFilter, bool pLoadHistorico);

        /// <summary>
        /// AnularCobro identifies its target by pIdCobro alone and returns a bool rather than the
        /// long the other writes return. The null default for pIdUsuario exists only in the C#
        /// signature: callers compiling against this interface fill it in, but service metadata
        /// does not describe it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool AnularCobro(int pIdCobro, int? pIdUsuario = null);

        /// <summary>
        /// AddResumido is the only operation here whose input is a model type, and it returns a
        /// model rather than a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntRespuestaCobroModel AddResumido(EntCobroResumidoModel pValues);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCobroRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCobroRequest pValues, EntCobroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCobroRequest pFilter, AsyncCallback callback, object state);
        List<EntCobroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCobroRequest pFilter, AsyncCallback callback, object state);
        EntCobroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCobroRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCobroRequest pFilter, bool pLoadHistorico, AsyncCallback callback, object state);
        List<EntCobroModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// BeginAnularCobro gives pIdUsuario no default, so asynchronous callers must pass null
        /// explicitly when they have no user id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAnularCobro(int pIdCobro, int? pIdUsuario, AsyncCallback callback, object state);
        bool EndAnularCobro(IAsyncResult asyncResult);

        /// <summary>
        /// EndAddResumido returns the EntRespuestaCobroModel after the call started by
        /// BeginAddResumido completes, or rethrows its fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddResumido(EntCobroResumidoModel pValues, AsyncCallback callback, object state);
        EntRespuestaCobroModel EndAddResumido(IAsyncResult asyncResult);
    }
}
