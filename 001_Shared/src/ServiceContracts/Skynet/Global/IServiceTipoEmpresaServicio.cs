/*
 * Declares a WCF service contract for EntTipoEmpresaServicio entities: add, update, filtered list,
 * single-item read, delete and a query between two dates. Each synchronous operation declares the
 * fault types a client can catch typed. Get, GetItem and GetRange do not include
 * ValidationFaultException. Every synchronous operation has a Begin/End pair in the asynchronous
 * region that maps to the same operation, so a proxy can call either form.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceTipoEmpresaServicio
    {

        #region ServicioEstandar
        /// <summary>
        /// Add and Update both declare ValidationFaultException, so a client can catch the typed
        /// validation fault and read its detail.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntTipoEmpresaServicioRequest pValues);

        /// <summary>
        /// pValues and pFilter share one type, so passing them in the wrong order still compiles;
        /// only their position tells them apart.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntTipoEmpresaServicioRequest pValues, EntTipoEmpresaServicioRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTipoEmpresaServicioModel> Get(EntTipoEmpresaServicioRequest pFilter);

        /// <summary>
        /// The result is the request type rather than the model, so it can be reused directly as
        /// input to Update or Delete.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTipoEmpresaServicioRequest GetItem(EntTipoEmpresaServicioRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        Int64 Delete(EntTipoEmpresaServicioRequest pFilter);
        #endregion

        #region ServicioAdicional
        /// <summary>
        /// Both bounds are DateTime values. DataContractSerializer writes a Local DateTime together
        /// with its offset, and the receiver converts it to its own local time, so the bounds can
        /// shift between machines in different time zones.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTipoEmpresaServicioModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion

        #region asincronos

        /// <summary>
        /// WCF pairs each Begin method with the End method of the same name and treats both as one
        /// operation, which is why the End methods carry no OperationContract attribute.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEmpresaServicioRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEmpresaServicioRequest pValues, EntTipoEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoEmpresaServicioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
        EntTipoEmpresaServicioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEmpresaServicioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Takes the same two bounds as GetRange, followed by callback and state. EndGetRange must
        /// then receive the IAsyncResult returned by this call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTipoEmpresaServicioModel> EndGetRange(IAsyncResult asyncResult);
        #endregion asincronos
    }
}
