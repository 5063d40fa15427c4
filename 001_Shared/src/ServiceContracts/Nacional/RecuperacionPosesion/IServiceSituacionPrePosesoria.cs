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
    ///                 la entidad de negocio SituacionPrePosesoria.
    /// 
    /// </summary> 
    [ServiceContract]
    public interface IServiceSituacionPrePosesoria
    {
        #region Métodos OperationContract

        #region Síncronos

        /// <summary>
        /// Agrega un objeto EntSituacionPrePosesoriaRequest a la fuente de datos subyacente.
        /// </summary> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria);

        /// <summary>
        /// Actualiza el EntSituacionPrePosesoriaRequest que indica el filtro con el valor de EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <returns>La cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntSituacionPrePosesoriaRequest oSituacionPrePosesoriaValue, EntSituacionPrePosesoriaRequest oSituacionPrePosesoriaFilter);

        /// <summary>
        /// Obtiene una coleccion del tipo SituacionPrePosesoria en función del filtro determinado de la entidad EntSituacionPrePosesoriaRequest 
        /// </summary>
        /// <returns> La coleccion de objeto SituacionPrePosesoria</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSituacionPrePosesoriaModel> Get(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria);

        /// <summary>
        /// Obtiene un objeto del tipo SituacionPrePosesoria en función del filtro determinado de la entidad EntSituacionPrePosesoriaRequest 
        /// </summary>
        /// <returns> El objeto SituacionPrePosesoria</returns> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSituacionPrePosesoriaRequest GetItem(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria);

        /// <summary>
        /// Borra el objeto EntSituacionPrePosesoriaRequest de la fuente de datos subyacente.
        /// </summary>
        /// <returns>La cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria);

        #endregion Métodos OperationContract Síncronos

        #region Asíncronos

        #region Agregar

        /// <summary>
        /// Inicia una operación asíncrona para Agregar un objeto EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria,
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
        /// Inicia una operación asíncrona para Modificar el objeto EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSituacionPrePosesoriaRequest oSituacionPrePosesoriaValue, EntSituacionPrePosesoriaRequest oSituacionPrePosesoriaFilter,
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
        /// Inicia una operación asíncrona para obtener un List&lt;EntSituacionPrePosesoriaModel&gt; 
        /// en función del filtro especificado EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGet.
        /// </summary>
        /// <returns>Un List&lt;EntSituacionPrePosesoriaModel&gt; que se puede usar para acceder a los objetos devueltos</returns>
        List<EntSituacionPrePosesoriaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Inicia una operación asíncrona para obtener un EntSituacionPrePosesoriaRequest 
        /// en función del filtro especificado EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria,
               AsyncCallback callback, object state);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginGetItem.
        /// </summary>
        /// <returns>El EntSituacionPrePosesoriaRequest devuelto</returns>
        EntSituacionPrePosesoriaRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Obtener

        #region Eliminar

        /// <summary>
        /// Inicia una operación asíncrona para Eliminar un objeto EntSituacionPrePosesoriaRequest.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSituacionPrePosesoriaRequest oSituacionPrePosesoria,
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
