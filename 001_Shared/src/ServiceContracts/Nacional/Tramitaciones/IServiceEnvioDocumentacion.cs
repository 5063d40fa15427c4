#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Security;

#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// 
    /// Descripción:    Interfaz que representa el contrato del servicio de la entidad EnvioDocumentacion.
    /// 
    /// </summary>
    [ServiceContract]
    public interface IServiceEnvioDocumentacion
    {
        #region Métodos OperationContract

        #region Síncronos

        /// <summary>
        /// Obtiene un Stream de la documentacion en función del filtro determinado de la entidad EntEnvioDocumentacionRequest 
        /// </summary> 
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(TooManyResultsException))]
        Stream Obtener(EntEnvioDocumentacionRequest pEnvioDocumentacion, StreamedServiceUserToken pToken);

        /// <summary>
        /// Envía un List&lt;EntEnvioDocumentacionModel&gt; a sus destinatarios correspondientes.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void Enviar(List<EntEnvioDocumentacionModel> pListEnvioDocumentacion, String pCodigoUsuario, Shared.Tipos.TipoEnvioDocumentacion pTipoEnvio, StreamedServiceUserToken pToken);

        #endregion Métodos OperationContract Síncronos

        #region Asíncronos

        #region Enviar

        /// <summary>
        /// Inicia una operación asíncrona para Enviar un List&lt;EntEnvioDocumentacionModel&gt;.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEnviar(List<EntEnvioDocumentacionModel> pListEnvioDocumentacion, String pCodigoUsuario, Shared.Tipos.TipoEnvioDocumentacion pTipoEnvio, StreamedServiceUserToken pToken, AsyncCallback callback, object state);

        /// <summary>
        /// Inicia una operación asíncrona para Obtener un Stream de la documentacion.
        /// </summary>
        /// <param name="callback">Método Callback que se llamará al finalizar la operación</param>
        /// <param name="state">Objeto que pasar al Callback</param>
        /// <returns>Un IAsyncResult que apunta al Resultado Asíncrono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtener(EntEnvioDocumentacionRequest pEnvioDocumentacion, StreamedServiceUserToken pToken, AsyncCallback callback, object state);

        #endregion Enviar

        #region End

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginEnviar.
        /// </summary>
        void EndEnviar(IAsyncResult asyncResult);

        /// <summary>
        /// Termina una operación asíncrona iniciada 
        /// con BeginObtener.
        /// </summary>
        /// <returns>Un Stream de la documentacion obtenida</returns>
        Stream EndObtener(IAsyncResult asyncResult);

        #endregion End

        #endregion Métodos OperationContract Asíncronos

        #endregion Métodos OperationContract
    }
}
