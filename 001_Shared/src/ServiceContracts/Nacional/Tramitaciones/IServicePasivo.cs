using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// Interface Servicio Pasivo
    /// </summary>
    [ServiceContract]
    public interface IServicePasivo
    {
        /// <summary>
        /// Lanza una exceptión si alguna parte del objeto no ha sido rellenado
        /// o si el objeto a anadir ya existe
        /// </summary>
        /// <param name="oPasivo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Modifica una fila de "Pasivo" en BD que ha sido seleccionada mediante un filtro,  
        /// el filtro no puede devolver más de una columna
        /// </summary>
        /// <param name="oPasivoValue"></param>
        /// <param name="oPasivoFilter"></param>
        /// <returns>Devuelve 1 si el modificado ha tenido exito, en caso contrario un error</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntPasivoRequest oPasivoValue, EntPasivoRequest oPasivoFilter, TipoDelegacion pDelegacion);
        
        /// <summary>
        /// Devuelve datos de "pasivo" de uno o varios resultados.
        /// La petición puede ser con parámetros o sin ellos(Todas los datos de la tabla)
        /// </summary>
        /// <param name="oPasivo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPasivoModel> Get(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Devuelve datos de "pasivo" de un resultados, si ponemos parámetros de entrada
        /// y estos hacen que el resultado al extraer los datos sea mayor de uno da error.
        /// </summary>
        /// <param name="oPasivo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPasivoRequest GetItem(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Deletes the rows that match oPasivo within pDelegacion. A ValidationFaultException
        /// rejects the filter before anything is deleted.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion);

        #region Async
        /// <summary>
        /// This is the asynchronous form of Add. pDelegacion stays in the same position as in the
        /// synchronous signature, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract because WCF links it to BeginAdd by name.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The order value, filter, delegacion mirrors Update. Reordering would break the pairing
        /// with the synchronous operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPasivoRequest oPasivoValue, EntPasivoRequest oPasivoFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet must return List&lt;EntPasivoModel&gt;, the same as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntPasivoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetItem returns one EntPasivoRequest, matching GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntPasivoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// EndDelete is declared as long, which is the same type as Int64, so it matches Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPasivoRequest oPasivo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
