/*
 * Defines the WCF contract for EntReduccionRequest data: the same add, update, get, get-item and
 * delete operations as the other contracts in this namespace, plus three calculation operations.
 * The calculations receive two integer codes and client-supplied lists,
 * EntReduccionPresupuestoRequest and EntRepartoBienRequest, and return either an amount or a list.
 * Each operation also has a Begin/End pair under AsyncPattern, which WCF maps to the synchronous
 * operation's name after removing Begin. The fault lists differ: write and amount operations
 * declare ValidationFaultException, while reads and ReduccionesCondicionantes do not.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// The contract's name comes from the interface name, and each operation's name comes from its
    /// method name.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccion
    {
        #region METHODS

        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntReduccionRequest pValues);

        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntReduccionRequest pValues, EntReduccionRequest pFilter);

        /// <summary>
        /// Get returns EntReduccionModel objects, while GetItem below returns the request type, so
        /// a single-item read comes back in the same shape that Add and Update accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReduccionModel> Get(EntReduccionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntReduccionRequest GetItem(EntReduccionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntReduccionRequest pFilter);

        /// <summary>
        /// The result is decimal?, so a completed call can still return null, and callers must
        /// check before using it as an amount. The calculation works only on the lists passed in,
        /// together with the two codes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        decimal? GetImporteReduccion(int pCodigoReduccion, int pCodigoCausaHabiente, List<EntReduccionPresupuestoRequest> pReduccionesAplicables, List<EntRepartoBienRequest> pRepartos);

        /// <summary>
        /// This takes the same four inputs as GetImporteReduccion but returns a plain decimal, so
        /// any completed call yields a number, and faults are the only other outcome.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        decimal GetImporteReduccionTeorica(int pCodigoReduccion, int pCodigoCausaHabiente, List<EntReduccionPresupuestoRequest> pReduccionesAplicables, List<EntRepartoBienRequest> pRepartos);

        /// <summary>
        /// This returns a list of the same element type it receives in pReduccionesAplicables.
        /// Unlike the two amount operations, it declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReduccionPresupuestoRequest> ReduccionesCondicionantes(int pCodigoReduccionCCAA, int pCodigoCausaHabiente, List<EntReduccionPresupuestoRequest> pReduccionesAplicables);

        #region METHODS ASYNC
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntReduccionRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntReduccionRequest pValues, EntReduccionRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntReduccionRequest pFilter, AsyncCallback callback, object state);

        List<EntReduccionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntReduccionRequest pFilter, AsyncCallback callback, object state);

        EntReduccionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntReduccionRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Under AsyncPattern, callback and state must be the last two parameters; the parameters
        /// before them are the values sent to the service.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetImporteReduccion(int pCodigoReduccion, 
                                              int pCodigoCausaHabiente, 
                                              List<EntReduccionPresupuestoRequest> pReduccionesAplicables, 
                                              List<EntRepartoBienRequest> pRepartos, 
                                              AsyncCallback callback, 
                                              object state);

        /// <summary>
        /// This keeps the nullable decimal? of the synchronous GetImporteReduccion, so the null
        /// case has to be handled in async callers too.
        /// </summary>
        decimal? EndGetImporteReduccion(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetImporteReduccionTeorica(int pCodigoReduccion, 
                                                     int pCodigoCausaHabiente, 
                                                     List<EntReduccionPresupuestoRequest> pReduccionesAplicables, 
                                                     List<EntRepartoBienRequest> pRepartos, 
                                                     AsyncCallback callback, 
                                                     object state);

        /// <summary>
        /// This returns a non-nullable decimal, like GetImporteReduccionTeorica.
        /// </summary>
        decimal EndGetImporteReduccionTeorica(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginReduccionesCondicionantes(int pCodigoReduccionCCAA, 
                                                    int pCodigoCausaHabiente, 
                                                    List<EntReduccionPresupuestoRequest> pReduccionesAplicables, 
                                                    AsyncCallback callback, 
                                                    object state);

        /// <summary>
        /// This must receive the IAsyncResult returned by BeginReduccionesCondicionantes; it
        /// returns that call's list or raises its fault.
        /// </summary>
        List<EntReduccionPresupuestoRequest> EndReduccionesCondicionantes(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
