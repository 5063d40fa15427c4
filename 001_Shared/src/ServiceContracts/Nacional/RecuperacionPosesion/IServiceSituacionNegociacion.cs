#region Using Directives

using System;
using System.Collections.Generic;

#region WCF Reference

using System.ServiceModel;

#endregion

#region Generic Reference

using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Generic.Validation;
using Shared;

#endregion

#endregion

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    /// <summary>
    /// 
    /// Descripción:    Interfaz que representa el contrato del servicio de
    ///                 la entidad de negocio SituacionNegociacion.
    /// 
    /// </summary> 
    [ServiceContract]
    public interface IServiceSituacionNegociacion
    {
        #region Métodos OperationContract

        #region Síncronos

        /// <summary>
        /// Agrega un objeto EntSituacionNegociacionRequest a la fuente de datos subyacente.
        /// </summary> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntSituacionNegociacionRequest oSituacionNegociacion);

        /// <summary>
        /// Actualiza el EntSituacionNegociacionRequest que indica el filtro con el valor de EntSituacionNegociacionRequest.
        /// </summary>
        /// <returns>La cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntSituacionNegociacionRequest oSituacionNegociacionValue, EntSituacionNegociacionRequest oSituacionNegociacionFilter);

        /// <summary>
        /// Obtiene una coleccion del tipo SituacionNegociacion en función del filtro determinado de la entidad EntSituacionNegociacionRequest 
        /// </summary>
        /// <returns> La coleccion de objeto SituacionNegociacion</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSituacionNegociacionModel> Get(EntSituacionNegociacionRequest oSituacionNegociacion);

        /// <summary>
        /// Obtiene un objeto del tipo SituacionNegociacion en función del filtro determinado de la entidad EntSituacionNegociacionRequest 
        /// </summary>
        /// <returns> El objeto SituacionNegociacion</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSituacionNegociacionRequest GetItem(EntSituacionNegociacionRequest oSituacionNegociacion);

        /// <summary>
        /// Borra el objeto EntSituacionNegociacionRequest de la fuente de datos subyacente.
        /// </summary>
        /// <returns>La cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntSituacionNegociacionRequest oSituacionNegociacion);

        #endregion Métodos OperationContract Síncronos

        #region Asíncronos

        #region Agregar

        /// <summary>
        /// Inicia una operación asíncrona para Agregar un objeto EntSituacionNegociacionRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSituacionNegociacionRequest oSituacionNegociacion,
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
        /// Inicia una operación asíncrona para Modificar el objeto EntSituacionNegociacionRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSituacionNegociacionRequest oSituacionNegociacionValue, EntSituacionNegociacionRequest oSituacionNegociacionFilter,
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
        /// Inicia una operación asíncrona para obtener un List&lt;EntSituacionNegociacionModel&gt; 
        /// en función del filtro especificado EntSituacionNegociacionRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSituacionNegociacionRequest oSituacionNegociacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGet.
        /// </summary>
        /// <returns>Un List&lt;EntSituacionNegociacionModel&gt; que se puede usar para acceder a los objetos devueltos</returns>
        List<EntSituacionNegociacionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia una operación asíncrona para obtener un EntSituacionNegociacionRequest 
        /// en función del filtro especificado EntSituacionNegociacionRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSituacionNegociacionRequest oSituacionNegociacion,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGetItem.
        /// </summary>
        /// <returns>El EntSituacionNegociacionRequest devuelto</returns>
        EntSituacionNegociacionRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Obtener

        #region Eliminar

        /// <summary>
        /// Inicia una operación asíncrona para Eliminar un objeto EntSituacionNegociacionRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSituacionNegociacionRequest oSituacionNegociacion,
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
