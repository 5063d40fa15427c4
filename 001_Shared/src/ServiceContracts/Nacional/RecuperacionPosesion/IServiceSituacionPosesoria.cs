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
    ///                 la entidad de negocio SituacionPosesoria.
    /// 
    /// </summary> 
    [ServiceContract]
    public interface IServiceSituacionPosesoria
    {
        #region Métodos OperationContract

        #region Síncronos

        /// <summary>
        /// Agrega un objeto EntSituacionPosesoriaRequest a la fuente de datos subyacente.
        /// </summary> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntSituacionPosesoriaRequest oSituacionPosesoria);

        /// <summary>
        /// Actualiza el EntSituacionPosesoriaRequest que indica el filtro con el valor de EntSituacionPosesoriaRequest.
        /// </summary>
        /// <returns>La cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntSituacionPosesoriaRequest oSituacionPosesoriaValue, EntSituacionPosesoriaRequest oSituacionPosesoriaFilter);

        /// <summary>
        /// Obtiene una coleccion del tipo SituacionPosesoria en función del filtro determinado de la entidad EntSituacionPosesoriaRequest 
        /// </summary>
        /// <returns> La coleccion de objeto SituacionPosesoria</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSituacionPosesoriaModel> Get(EntSituacionPosesoriaRequest oSituacionPosesoria);

        /// <summary>
        /// Obtiene un objeto del tipo SituacionPosesoria en función del filtro determinado de la entidad EntSituacionPosesoriaRequest 
        /// </summary>
        /// <returns> El objeto SituacionPosesoria</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSituacionPosesoriaRequest GetItem(EntSituacionPosesoriaRequest oSituacionPosesoria);

        /// <summary>
        /// Borra el objeto EntSituacionPosesoriaRequest de la fuente de datos subyacente.
        /// </summary>
        /// <returns>La cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntSituacionPosesoriaRequest oSituacionPosesoria);

        #endregion Métodos OperationContract Síncronos

        #region Asíncronos

        #region Agregar

        /// <summary>
        /// Inicia una operación asíncrona para Agregar un objeto EntSituacionPosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSituacionPosesoriaRequest oSituacionPosesoria,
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
        /// Inicia una operación asíncrona para Modificar el objeto EntSituacionPosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSituacionPosesoriaRequest oSituacionPosesoriaValue, EntSituacionPosesoriaRequest oSituacionPosesoriaFilter,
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
        /// Inicia una operación asíncrona para obtener un List&lt;EntSituacionPosesoriaModel&gt; 
        /// en función del filtro especificado EntSituacionPosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSituacionPosesoriaRequest oSituacionPosesoria,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGet.
        /// </summary>
        /// <returns>Un List&lt;EntSituacionPosesoriaModel&gt; que se puede usar para acceder a los objetos devueltos</returns>
        List<EntSituacionPosesoriaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia una operación asíncrona para obtener un EntSituacionPosesoriaRequest 
        /// en función del filtro especificado EntSituacionPosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSituacionPosesoriaRequest oSituacionPosesoria,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGetItem.
        /// </summary>
        /// <returns>El EntSituacionPosesoriaRequest devuelto</returns>
        EntSituacionPosesoriaRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Obtener

        #region Eliminar

        /// <summary>
        /// Inicia una operación asíncrona para Eliminar un objeto EntSituacionPosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSituacionPosesoriaRequest oSituacionPosesoria,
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
