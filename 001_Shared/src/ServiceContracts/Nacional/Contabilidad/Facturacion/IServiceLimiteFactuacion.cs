/*
<remarks>
//    --------------------------------------------------------------------------------
//    <summary>
//        Interface Contrato de servicio Entidad EntLimiteFactuacion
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
using Shared.BusinessLogic.Nacional.Contabilidad.Facturacion;

namespace Shared.ServiceContracts.Nacional.Contabilidad.Facturacion
{
    /// <summary>
    /// WCF service contract for EntLimiteFactuacion requests, spelled as it stands. Its operations
    /// match those of the EntImporteFacturacion contract, each with an asynchronous Begin/End form
    /// that WCF maps to the same operation name.
    /// </summary>
    [ServiceContract]
    public interface IServiceLimiteFactuacion
    {
        /// <summary>
        /// The four FaultContract attributes decide which typed faults a client can catch from Add;
        /// a typed fault not listed here does not reach the client as that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntLimiteFactuacionRequest oLimiteFactuacion); 

        /// <summary>
        /// Value and filter are both EntLimiteFactuacionRequest, so the compiler does not catch the
        /// two being passed in the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntLimiteFactuacionRequest oLimiteFactuacionValue, EntLimiteFactuacionRequest oLimiteFactuacionFilter); 

        /// <summary>
        /// ValidationFaultException is not declared for this read, so it carries one fault type
        /// fewer than Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntLimiteFactuacionModel> Get(EntLimiteFactuacionRequest oLimiteFactuacion); 

        /// <summary>
        /// Yields one EntLimiteFactuacionRequest instead of the model type used by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntLimiteFactuacionRequest GetItem(EntLimiteFactuacionRequest oLimiteFactuacion); 

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntLimiteFactuacionRequest oLimiteFactuacion);


        #region Metodos de llamadas asincronos
        //--------------------------------------------------------------------------------
        //-- Acceso asincrono a la base de datos.
        //--------------------------------------------------------------------------------

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntLimiteFactuacionRequest oLimiteFactuacion, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginAdd; the IAsyncResult passed in must be the one BeginAdd returned, and
        /// the long matches what Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Takes the same two requests as Update in the same order, plus the callback and the state
        /// object that the IAsyncResult hands back.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntLimiteFactuacionRequest oLimiteFactuacionValue, EntLimiteFactuacionRequest oLimiteFactuacionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntLimiteFactuacionRequest oLimiteFactuacion, AsyncCallback callback, object state);

        /// <summary>
        /// Gives the list that the synchronous Get would return.
        /// </summary>
        List<EntLimiteFactuacionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntLimiteFactuacionRequest oLimiteFactuacion, AsyncCallback callback, object state);

        EntLimiteFactuacionRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntLimiteFactuacionRequest oLimiteFactuacion, AsyncCallback callback, object state);

        /// <summary>
        /// Finishes BeginDelete and yields the long that Delete returns.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion


    } //Final de la Interface.
}//Final del namespace
