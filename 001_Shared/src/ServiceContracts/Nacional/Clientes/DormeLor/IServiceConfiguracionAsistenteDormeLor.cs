/*
 * Declares a WCF service contract with five operations over one request type, each offered twice:
 * as a plain synchronous call and as a Begin/End pair that WCF maps to the same operation name.
 * Writes (Add, Update, Delete) return an Int64 and also list a validation fault; reads (Get,
 * GetItem) do not. Get answers with a list of model objects, while GetItem answers with the
 * request type itself. A caller can therefore pass the object GetItem returned straight into
 * Update or Delete, since both take that type.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Clientes.DormeLor
{
    /// <summary>
    /// ServiceContract makes WCF expose this interface. The implementing class and every client
    /// proxy must keep these signatures, since changing a name, parameter or return type changes
    /// the wire contract.
    /// </summary>
    [ServiceContract]
    public interface IServiceConfiguracionAsistenteDormeLor
    {
        /// <summary>
        /// Each FaultContract names a typed fault the client can catch as FaultException of that
        /// type. A typed fault not listed for an operation reaches the client only as an untyped
        /// FaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Add(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pValues);

        /// <summary>
        /// Update receives two objects of the same request type, pValues and pFilter. Which fields
        /// of each the service reads is decided by the implementation, not by this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Update(BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pValues, BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter);

        /// <summary>
        /// Get lists no validation fault, so a ValidationFaultException thrown here would not
        /// arrive as that typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorModel> Get(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter);

        /// <summary>
        /// GetItem returns the request type rather than the model type that Get returns in its
        /// list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest GetItem(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int64 Delete(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter);

        #region Operaciones asíncronas
        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix and treats this pair as the same Add
        /// operation, so a client may call either form. The result comes from EndAdd, which must be
        /// called with the IAsyncResult this method returned.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no attribute; WCF finds each one by name as the partner of its Begin
        /// method.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pValues, Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter, AsyncCallback callback, object state);

        List<Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter, AsyncCallback callback, object state);

        Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(Shared.BusinessLogic.Nacional.Clientes.DormeLor.EntConfiguracionAsistenteDormeLorRequest pFilter, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
