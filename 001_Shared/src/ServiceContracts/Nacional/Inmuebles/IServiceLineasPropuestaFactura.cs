using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Define los servicios de lineas de propuesta de factura a "Shared.BusinessLogic.Nacional.Inmuebles.EntLineasPropuestaFactura"
    /// </summary>
    [ServiceContract]
    public interface IServiceLineasPropuestaFactura
    {
        /// <summary>
        /// Añade un elemento de tipo EntLineasPropuestaFacturaRequest
        /// </summary>
        /// <param name="oFacturaInmueble">elemento a añadir</param>
        /// <returns> números positivos(id), negativos o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntLineasPropuestaFacturaRequest oFacturaInmueble);

        /// <summary>
        /// Modifica un elemento de tipo EntLineasPropuestaFacturaRequest
        /// </summary>
        /// <param name="oFacturaInmuebleValue">elemento a modificar</param>
        /// <param name="oFacturaInmuebleFilter">elemento modificado</param>
        /// <returns> número positivo  o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntLineasPropuestaFacturaRequest oFacturaInmuebleValue, EntLineasPropuestaFacturaRequest oFacturaInmuebleFilter);
        
        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntLineasPropuestaFacturaModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request</param>
        /// <returns>lista de entidades del tipo "EntLineasPropuestaFacturaModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntLineasPropuestaFacturaModel> Get(EntLineasPropuestaFacturaRequest oFacturaInmueble);

        /// <summary>
        /// Obtiene un elemento del tipo "EntLineasPropuestaFacturaRequest" filtrado
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request</param>
        /// <returns>entidad del tipo "EntLineasPropuestaFacturaRequest"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntLineasPropuestaFacturaRequest GetItem(EntLineasPropuestaFacturaRequest oFacturaInmueble);

        /// <summary>
        /// Borra los elementos del tipo EntLineasPropuestaFacturaRequest filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request</param>
        /// <returns> números positivos(id), negativos o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntLineasPropuestaFacturaRequest oFacturaInmueble);

        #region Asynchronous methods for silverlight clients. See commom material data type
        //----------ASYNCHRONOUS Methods--------------
        // http://blogs.msdn.com/b/kirillosenkov/archive/2010/03/26/how-to-create-using-and-host-a-wcf-service-in-silverlight-4.aspx
        // Silverlight does not support synchronous request() method (with timeouts no). http://msdn.microsoft.com/es-es/library/cc196406(VS.95).aspx
        /// <summary>
        /// Comienza la operación asincrónica de añadir.
        /// </summary>
        /// <param name="oFacturaInmueble">Los datos del modelo de entidad.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntLineasPropuestaFacturaRequest oFacturaInmueble, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de añadir.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de actualizar.
        /// </summary>
        /// <param name="oFacturaInmuebleValue">Los datos del modelo de entidad.</param>
        /// <param name="oFacturaInmuebleFilter">Filtro de entidad request.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntLineasPropuestaFacturaRequest oFacturaInmuebleValue, EntLineasPropuestaFacturaRequest oFacturaInmuebleFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Finaliza la operación asincrónica de actualizar.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de get.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntLineasPropuestaFacturaRequest oFacturaInmueble, AsyncCallback callback, object state);
        /// <summary>
        /// Finaliza la operación asincrónica de get.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntLineasPropuestaFacturaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getItem.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntLineasPropuestaFacturaRequest oFacturaInmueble, AsyncCallback callback, object state);
        /// <summary>
        /// Finaliza la operación asincrónica de getItem.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        EntLineasPropuestaFacturaRequest EndGetItem(IAsyncResult asyncResult);
        
        /// <summary>
        /// Comienza la operación asincrónica de delete.
        /// </summary>
        /// <param name="oFacturaInmueble">Filtro de entidad request.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntLineasPropuestaFacturaRequest oFacturaInmueble, AsyncCallback callback, object state);
        /// <summary>
        /// Finaliza la operación asincrónica de delete.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
