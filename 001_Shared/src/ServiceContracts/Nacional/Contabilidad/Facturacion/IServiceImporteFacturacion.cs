/*
<remarks>
//    --------------------------------------------------------------------------------
//    <summary>
//        Interface Contrato de servicio Entidad EntImporteFacturacion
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
    /// WCF service contract for EntImporteFacturacion requests. Each synchronous operation has a
    /// Begin/End pair in the region below, and WCF maps each pair onto the operation with the same
    /// name, so a change to one signature must be made to its partner too.
    /// </summary>
    [ServiceContract]
    public interface IServiceImporteFacturacion
    {
        /// <summary>
        /// Each FaultContract names a typed fault detail that a client can catch as FaultException
        /// of that type. A new fault type thrown by the implementation also needs an attribute here
        /// before clients see it typed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntImporteFacturacionRequest oImporteFacturacion); 

        /// <summary>
        /// Both arguments share one request type, so a call site that swaps the value and filter
        /// objects still compiles but runs with their roles reversed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntImporteFacturacionRequest oImporteFacturacionValue, EntImporteFacturacionRequest oImporteFacturacionFilter); 

        /// <summary>
        /// Only three fault types are declared for this read, not ValidationFaultException, which
        /// the writing operations declare.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntImporteFacturacionModel> Get(EntImporteFacturacionRequest oImporteFacturacion); 

        /// <summary>
        /// Returns the request type, not the EntImporteFacturacionModel items that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntImporteFacturacionRequest GetItem(EntImporteFacturacionRequest oImporteFacturacion); 

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntImporteFacturacionRequest oImporteFacturacion);


        #region Metodos de llamadas asincronos
        //--------------------------------------------------------------------------------
        //-- Acceso asincrono a la base de datos.
        //--------------------------------------------------------------------------------

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntImporteFacturacionRequest oImporteFacturacion, AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd has no OperationContract of its own; WCF pairs it with BeginAdd by name. It must
        /// receive the IAsyncResult from BeginAdd and yields the same long as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The callback runs when the call completes, and state comes back as
        /// IAsyncResult.AsyncState; value and filter keep the same order as in Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntImporteFacturacionRequest oImporteFacturacionValue, EntImporteFacturacionRequest oImporteFacturacionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntImporteFacturacionRequest oImporteFacturacion, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same list type as the synchronous Get.
        /// </summary>
        List<EntImporteFacturacionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntImporteFacturacionRequest oImporteFacturacion, AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginGetItem, not from another Begin call.
        /// </summary>
        EntImporteFacturacionRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntImporteFacturacionRequest oImporteFacturacion, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion


    } //Final de la Interface.
}//Final del namespace
