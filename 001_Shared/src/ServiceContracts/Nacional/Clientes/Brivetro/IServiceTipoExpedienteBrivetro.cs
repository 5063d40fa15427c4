/*
 * Declares a WCF service contract for EntTipoExpedienteBrivetro records with Add, Update, Get,
 * GetItem and Delete. Each is also exposed as a Begin/End pair that WCF maps to the same operation
 * as its synchronous form. All calls take EntTipoExpedienteBrivetroRequest. Get returns a list of
 * EntTipoExpedienteBrivetroModel, whereas GetItem returns one Request object. No user token is
 * passed to any operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Clientes.Brivetro
{
    [ServiceContract]
    public interface IServiceTipoExpedienteBrivetro
    {
        #region Métodos

        /// <summary>
        /// The three write operations, Add, Update and Delete, declare four fault types,
        /// ValidationFaultException among them. The two reads declare three.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro);

        /// <summary>
        /// The value and filter arguments share one type, so the compiler cannot catch them being
        /// passed in the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetroValue, EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetroFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoExpedienteBrivetroModel> Get(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro);

        /// <summary>
        /// GetItem returns the Request type rather than the Model type that Get returns, so callers
        /// cannot treat the two results interchangeably.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoExpedienteBrivetroRequest GetItem(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro);



        #endregion

        #region Métodos Service



        #region AsyncPattern
        /// <summary>
        /// Because WCF strips the Begin prefix, BeginAdd with EndAdd is the same wire operation as
        /// Add. A client can use either form against the same endpoint. The End method must receive
        /// the IAsyncResult that its own Begin returned.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetroValue, EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetroFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro, AsyncCallback callback, object state);
        List<EntTipoExpedienteBrivetroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro, AsyncCallback callback, object state);
        EntTipoExpedienteBrivetroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoExpedienteBrivetroRequest oTipoExpedienteBrivetro, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
