#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;

#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// 
    /// Descripción:    Interfaz que representa el contrato del servicio de
    ///                 la entidad de negocio Bien.
    /// 
    /// </summary>
    [ServiceContract]
    public interface IServiceBien
    {
        #region Métodos OperationContract

        #region Síncronos

        /// <summary>
        /// Agrega un objeto EntBienRequest a la fuente de datos subyacente.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion);

        /// <summary>
        /// Actualiza el EntBienRequest que indica el filtro con el valor de EntBienRequest.
        /// </summary>
        /// <returns>La cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntBienRequest oBienValue, EntBienRequest oBienFilter, Shared.Tipos.TipoDelegacion pDelegacion);

        /// <summary>
        /// Obtiene una coleccion del tipo Bien en función del filtro determinado de la entidad EntBienRequest 
        /// </summary>
        /// <returns> La coleccion de objeto Bien</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBienModel> Get(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion);

        /// <summary>
        /// Obtiene un objeto del tipo Bien en función del filtro determinado de la entidad EntBienRequest 
        /// </summary>
        /// <returns> El objeto Bien</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntBienRequest GetItem(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion);

        /// <summary>
        /// Borra el objeto EntBienRequest de la fuente de datos subyacente.
        /// </summary>
        /// <returns>La cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion);

        #endregion Métodos OperationContract Síncronos

        #region Asíncronos

        #region Agregar

        /// <summary>
        /// Inicia una operación asíncrona para Agregar un objeto EntBienRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginAdd.
        /// </summary>
        /// <returns>La cantidad de registros agregados</returns>
        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion Agregar

        #region Modificar

        /// <summary>
        /// Inicia una operación asíncrona para Modificar el objeto EntBienRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBienRequest oBienValue, EntBienRequest oBienFilter, Shared.Tipos.TipoDelegacion pDelegacion,
                AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginUpdate.
        /// </summary>
        /// <returns>La cantidad de registros actualizados</returns>
        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion Modificar

        #region Obtener

        /// <summary>
        /// Inicia una operación asíncrona para obtener un List&lt;EntBienModel&gt; 
        /// en función del filtro especificado EntBienRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGet.
        /// </summary>
        /// <returns>Un List&lt;EntBienModel&gt; que se puede usar para acceder a los objetos devueltos</returns>
        List<EntBienModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia una operación asíncrona para obtener un EntBienRequest 
        /// en función del filtro especificado EntBienRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGetItem.
        /// </summary>
        /// <returns>El EntBienRequest devuelto</returns>
        EntBienRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Obtener

        #region Eliminar

        /// <summary>
        /// Inicia una operación asíncrona para Eliminar un objeto EntBienRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBienRequest oBien, Shared.Tipos.TipoDelegacion pDelegacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginDelete.
        /// </summary>
        /// <returns>La cantidad de registros eliminados</returns>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion Eliminar

        #endregion Métodos OperationContract Asíncronos

        #endregion Métodos OperationContract
    }
}
