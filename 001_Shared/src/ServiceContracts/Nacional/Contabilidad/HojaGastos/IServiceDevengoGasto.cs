/*
<remarks>
//    --------------------------------------------------------------------------------
//    <summary>
//        Interface Contrato de servicio Entidad EntDevengoGasto
//    </summary>
//    --------------------------------------------------------------------------------
</remarks>
*/
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlClient;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos;

namespace Shared.ServiceContracts.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// WCF service contract for EntDevengoGasto requests. Beside plain CRUD it offers
    /// GetWithSubItems, and every synchronous operation, including that one, has a matching
    /// Begin/End pair that WCF maps to the same operation name, so the signatures of both forms
    /// must stay alike.
    /// </summary>
    [ServiceContract]
    public interface IServiceDevengoGasto
    {
        /// <summary>
        /// The FaultContract list fixes which typed faults a client can catch from Add; a fault
        /// type used by the implementation but absent here is not received by clients as that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDevengoGastoRequest oDevengoGasto); 

        /// <summary>
        /// Two arguments of the same type: the first is named as the values and the second as the
        /// filter, and nothing but their position tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntDevengoGastoRequest oDevengoGastoValue, EntDevengoGastoRequest oDevengoGastoFilter); 

        /// <summary>
        /// Declares only three fault types; ValidationFaultException is left to the writing
        /// operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntDevengoGastoModel> Get(EntDevengoGastoRequest oDevengoGasto);

        /// <summary>
        /// Same request and result types as Get, plus a bool that is passed through to the
        /// implementation; the same flag must also travel through BeginGetWithSubItems for the
        /// asynchronous form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntDevengoGastoModel> GetWithSubItems(EntDevengoGastoRequest oDevengoGasto, bool pLoadDevengoGastoUsuario); 

        /// <summary>
        /// Returns one EntDevengoGastoRequest rather than the EntDevengoGastoModel list of the
        /// other reads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntDevengoGastoRequest GetItem(EntDevengoGastoRequest oDevengoGasto); 

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntDevengoGastoRequest oDevengoGasto);


        #region Metodos de llamadas asincronos
        //--------------------------------------------------------------------------------
        //-- Acceso asincrono a la base de datos.
        //--------------------------------------------------------------------------------

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDevengoGastoRequest oDevengoGasto, AsyncCallback callback, object state);

        /// <summary>
        /// Not an operation in its own right; WCF pairs it with BeginAdd by name, and it must get
        /// back the IAsyncResult that BeginAdd produced.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The callback fires on completion and state is returned through IAsyncResult.AsyncState;
        /// the argument order matches Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDevengoGastoRequest oDevengoGastoValue, EntDevengoGastoRequest oDevengoGastoFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDevengoGastoRequest oDevengoGasto, AsyncCallback callback, object state);

        List<EntDevengoGastoModel> EndGet(IAsyncResult asyncResult);


        /// <summary>
        /// Carries the same flag as GetWithSubItems before the callback and state arguments, so
        /// both forms of the operation take the same inputs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntDevengoGastoRequest oDevengoGasto, bool pLoadDevengoGastoUsuario, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same model list as GetWithSubItems for the IAsyncResult returned by
        /// BeginGetWithSubItems.
        /// </summary>
        List<EntDevengoGastoModel> EndGetWithSubItems(IAsyncResult asyncResult); 


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDevengoGastoRequest oDevengoGasto, AsyncCallback callback, object state);

        EntDevengoGastoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDevengoGastoRequest oDevengoGasto, AsyncCallback callback, object state);

        /// <summary>
        /// Ends BeginDelete with the same long result that Delete gives.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion


    } //Final de la Interface.
}//Final del namespace
