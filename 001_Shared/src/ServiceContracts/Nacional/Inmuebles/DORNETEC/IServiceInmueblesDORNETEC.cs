#region Referencias

//.NET
using System;
using System.Collections.Generic;
using System.ServiceModel;

//Shared
using Shared.BusinessLogic.Nacional.Inmuebles.DORNETEC;
using Generic.Validation;
using Generic.ExceptionFault;

#endregion

namespace Shared.ServiceContracts.Nacional.Inmuebles.DORNETEC
{
    /// <summary>
    /// Contrato que expone los métodos de servicio WCF
    /// </summary>
    [ServiceContract]
    public interface IServiceInmueblesDORNETEC
    {
        /// <summary>
        /// Localiza en la hoja principal los datos de facturacion por oficina
        /// </summary>
        /// <param name="pExcel">Contenido del fichero excel a importar</param>
        /// <returns>Contenido del fichero resultante</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] LocalizarDatosFacturacion(byte[] pExcel);

        /// <summary>
        /// Obtiene los pedidos contenidos en el fichero excel
        /// </summary>
        /// <param name="pExcel">Contenido del fichero excel a importar</param>
        /// <returns>Lista de pedidos de inmuebles</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportacionPedidosModel> GetPedidos(byte[] pExcel);

        #region Crear Pedidos
        /// <summary>
        /// Metodo que crear los pedidos de seguro, pedidos de servicio y mantenimiento en base ala informacion de pedidos de inmueble
        /// </summary>
        /// <param name="pListOperaciones">Lista de pedidos de inmuebles</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void CrearPedidos(List<EntImportacionPedidosModel> pListOperaciones);
        #endregion

        /// <summary>
        /// Comienzo asíncrono para localizar datos facturacion
        /// </summary>
        /// <param name="pExcel">Contenido del fichero excel a importar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLocalizarDatosFacturacion(byte[] pExcel, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para localizar datos facturacion.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Contenido del fichero resultante.</returns>
        byte[] EndLocalizarDatosFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono leer importacion pedidos
        /// </summary>
        /// <param name="pExcel">Contenido del fichero excel a importar.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPedidos(byte[] pExcel, AsyncCallback callback, object state);

        /// <summary>
        ///  Fin asíncrono leer importacion pedidos.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        /// <returns>Lista de pedidos de inmuebles.</returns>
        List<EntImportacionPedidosModel> EndGetPedidos(IAsyncResult asyncResult);

        /// <summary>
        /// Comienzo asíncrono para Crear Pedidos
        /// </summary>
        /// <param name="pListOperaciones">Lista de pedidos de inmuebles.</param>
        /// <param name="callback">Función a llamar al finalizar la operación.</param>
        /// <param name="state">Objeto que se envía a la función callback por el método AsyncCallback.</param>
        /// <returns>Resultado de la operación asíncrona.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearPedidos(List<EntImportacionPedidosModel> pListOperaciones, AsyncCallback callback, object state);

        /// <summary>
        /// Fin asíncrono para Crear Pedidos.
        /// </summary>
        /// <param name="asyncResult">Información sobre al forma asíncrona en la que se ejectua el medoto.</param>
        void EndCrearPedidos(IAsyncResult asyncResult);

    }
}
