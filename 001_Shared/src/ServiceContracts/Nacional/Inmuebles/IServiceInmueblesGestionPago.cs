using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Tipos.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Define los servicios  de gestion de pago  a "Shared.BusinessLogic.Nacional.Inmuebles.EntInmueblesGestionPago"
    /// </summary>
    [ServiceContract]
    public interface IServiceInmueblesGestionPago
    {

        /// <summary>
        /// Añade un elemento de tipo EntInmueblesGestionPagoRequest
        /// </summary>
        /// <param name="pValues">elemento a añadir</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns> números positivos(id), negativos o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntInmueblesGestionPagoRequest pValues, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Modifica un elemento de tipo EntInmueblesGestionPagoRequest
        /// </summary>
        /// <param name="pValues">elemento a modificar</param>
        /// <param name="pFilter">elemento modificado</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns> números positivos(id), negativos o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntInmueblesGestionPagoRequest pValues, EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntInmueblesGestionPagoModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntInmueblesGestionPagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInmueblesGestionPagoModel> Get(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Obtiene un elemento del tipo "EntInmueblesGestionPagoRequest" filtrado
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>entidad del tipo "EntInmueblesGestionPagoRequest"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntInmueblesGestionPagoRequest GetItem(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Borra los elementos del tipo EntInmueblesGestionPagoRequest filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns> números positivos(id), negativos o 0 en caso de que sea por un proceso asíncrono.</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntInmueblesGestionPagoModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="oInmueblesGestionPago">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntInmueblesGestionPagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmueblesGestionPagoModel> GetListadoPago(EntInmueblesGestionPagoRequest oInmueblesGestionPago, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntInmueblesGestionPagoModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="oInmueblesGestionPago">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntInmueblesGestionPagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInmueblesGestionPagoModel> GetListadoPagoDetallado(EntInmueblesGestionPagoRequest oInmueblesGestionPago, StreamedServiceUserToken userToken);

        /// <summary>
        /// Synchronous operation that updates a list of payments pending collection on behalf of
        /// the user in userToken and returns a bool result. Its name, including the spelling
        /// "Pedientes", is part of the WCF contract: WCF builds the operation's action from the
        /// method name, so renaming it breaks clients that are already generated.
        /// BeginUpdatePedientesCobro and EndUpdatePedientesCobro below form the asynchronous pair
        /// of this same operation, so any change to its parameter types, their order or the bool
        /// return type must be made in that pair as well. Only GenericFaultException,
        /// TimeOutException and PermissionNotFoundException are declared as faults here; unlike
        /// Add, Update or Delete, ValidationFaultException is not among them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool UpdatePedientesCobro(List<EntInmueblesGestionPagoRequest> oListPedientes, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntInmueblesGestionPagoRequest" pendientes de cobro.
        /// </summary>
        /// <param name="pCodigoProcedencia">Código de procedencia</param>
        /// <param name="pCodigoProvision">Código de provisión</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntInmueblesGestionPagoRequest"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmueblesGestionPagoRequest> GetListadoPendientesCobro(int pCodigoProcedencia, int pCodigoProvision, StreamedServiceUserToken userToken);

        /// <summary>
        /// Leer justificantes de pago
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntImportJustificantePagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntImportJustificantePagoModel> LeerJustificantesPago(byte[] pDatos, TipoEntidadPago tpEntidadPago, StreamedServiceUserToken userToken);

        /// <summary>
        /// Insertar justificantes de pago
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool InsertarJustificantesPago(List<EntImportJustificantePagoModel> pListaJustificantesImportar, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener justificantes de pago erroneos
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades del tipo "EntImportJustificantePagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntImportJustificantePagoModel> GetPagosErroneos(EntImportJustificantePagoModel pJustificante, byte[] pFichero, TipoEntidadPago tpEntidadPago, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualizar justificantes de pago erroneos
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool ActualizarPagosErroneos(List<EntImportJustificantePagoModel> pListaJustificantesActualizar, StreamedServiceUserToken userToken);

        /// <summary>
        /// Retramitar Solicitud Gasto
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        bool RetramitarSolicitudGasto(EntInmueblesGestionPagoRequest pValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// Denegar solicitud gasto
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        bool DenegarPago(EntInmueblesGestionPagoRequest pValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// Get Justificante de pago
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>entidad del tipo "EntJustificantePagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntJustificantePagoModel GetJustificantePago(Shared.BusinessLogic.Nacional.Contabilidad.EntSolicitudFirmaRequest pSolicitudFirmaValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntActualizacionPagoModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades de tipo "EntActualizacionPagoModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntActualizacionPagoModel> GetPagosActualizar(EntActualizacionPagoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualiza el estado de los pagos
        /// </summary>
        /// <param name="pListaPagosActualizar">Lista de pagos que se van actualizar</param>
        /// <param name="pEstadoFinal">Estado final de los pagos</param>
        /// <param name="userToken">Datos del usuario y token</param>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.Validation.ValidationFaultException">Excepción de validacion, error </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception> 
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void UpdatePagosActualizar(List<EntActualizacionPagoModel> pListaPagosActualizar, int pEstadoFinal, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de ítems de inmuebles gestión pago con todas sus referencias seleccionadas dependiendo de filtros.
        /// </summary>
        /// <param name="pFilter">Filtro de búsqueda de ítems.</param>
        /// <param name="pLoadSolicitudFirma">Indica si se debe recoger la solicitud de firma.</param>
        /// <param name="pLoadSolicitudesObservaciones">Indica si se debe recoger las solicitudes de observaciones.</param>
        /// <param name="pLoadJustificantePago">Indica si se deben recoger los justificantes de pago.</param>
        /// <param name="pLoadFicherosPago">Indica si se deben recoger los ficheros de pago.</param>
        /// <param name="userToken">Usuario y token del usuario logueado.</param>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de genérica, error </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInmueblesGestionPagoRequest> GetListItemWithSubItems(EntInmueblesGestionPagoRequest pFilter, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFicherosPago, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un fichero Excel con los datos del Cuadro de Mandos de Ixletor.
        /// </summary>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de genérica, error </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] GetCuadroMandosIxletor();

        /// <summary>
        /// Obtiene un listado de elementos del tipo "EntControlPlazoVoluntarioModel" filtrados
        /// por el filtro pasado por parametro.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        /// <returns>lista de entidades de tipo "EntControlPlazoVoluntarioModel"</returns>
        /// <exception cref="Generic.ExceptionFault.TimeOutException">Excepción de time out </exception>
        /// <exception cref="Generic.ExceptionFault.PermissionNotFoundException">No se encuentran los permisos adecuados </exception>
        /// <exception cref="Generic.ExceptionFault.GenericFaultException">Excepción de generica, error </exception>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntControlPlazoVoluntarioModel> GetListadoControlPlazoVoluntario(EntControlPlazoVoluntarioRequest pFilter, StreamedServiceUserToken userToken);

        #region Asynchronous methods for silverlight clients. See commom material data type
        //----------ASYNCHRONOUS Methods--------------
        // http://blogs.msdn.com/b/kirillosenkov/archive/2010/03/26/how-to-create-using-and-host-a-wcf-service-in-silverlight-4.aspx
        // Silverlight does not support synchronous request() method (with timeouts no). http://msdn.microsoft.com/es-es/library/cc196406(VS.95).aspx
        /// <summary>
        /// Comienza la operación asincrónica de añadir.
        /// </summary>
        /// <param name="pValues">Los datos del modelo de entidad.</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmueblesGestionPagoRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
      
        /// <summary>
        /// Finaliza la operación asincrónica de añadir.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de actualizar.
        /// </summary>
        /// <param name="pValues">Los datos del modelo de entidad.</param>
        /// <param name="pFilter">Filtro de entidad request.</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmueblesGestionPagoRequest pValues, EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de actualizar.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de get.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request.</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de get.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntInmueblesGestionPagoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getItem.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getItem.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        EntInmueblesGestionPagoRequest EndGetItem(IAsyncResult asyncResult);
        
        /// <summary>
        /// Comienza la operación asincrónica de delete.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request.</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de delete.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getListadoPago.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoPago(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getListadoPago.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntInmueblesGestionPagoModel> EndGetListadoPago(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getListadoPagoDetallado.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoPagoDetallado(EntInmueblesGestionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getListadoPagoDetallado.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntInmueblesGestionPagoModel> EndGetListadoPagoDetallado(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de updatePedientesCobro.
        /// </summary>
        /// <param name="pListPendientes">pListPendientes</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdatePedientesCobro(List<EntInmueblesGestionPagoRequest> pListPendientes, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de updatePedientesCobro.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        bool EndUpdatePedientesCobro(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getListadoPendientesCobro.
        /// </summary>
        /// <param name="pCodigoProcedencia">pCodigoProcedencia</param>
        /// <param name="pCodigoProvision">pCodigoProvision</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoPendientesCobro(int pCodigoProcedencia, int pCodigoProvision, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getListadoPendientesCobro.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntInmueblesGestionPagoRequest> EndGetListadoPendientesCobro(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de leerJustificantesPago.
        /// </summary>
        /// <param name="pDatos">Datos</param>
        /// <param name="tpEntidadPago">tpEntidadPago</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerJustificantesPago(byte[] pDatos, TipoEntidadPago tpEntidadPago, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de leerJustificantesPago.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntImportJustificantePagoModel> EndLeerJustificantesPago(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de insertarJustificantesPago.
        /// </summary>
        /// <param name="pListaJustificantesImportar">pListaJustificantesImportar</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInsertarJustificantesPago(List<EntImportJustificantePagoModel> pListaJustificantesImportar, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de insertarJustificantesPago.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        bool EndInsertarJustificantesPago(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getPagosErroneos.
        /// </summary>
        /// <param name="pJustificante">pJustificante</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosErroneos(EntImportJustificantePagoModel pJustificante, byte[] pFichero, TipoEntidadPago tpEntidadPago, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getPagosErroneos.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntImportJustificantePagoModel> EndGetPagosErroneos(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de actualizarPagosErroneos.
        /// </summary>
        /// <param name="pListaJustificantesActualizar">pListaJustificantesActualizar</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarPagosErroneos(List<EntImportJustificantePagoModel> pListaJustificantesActualizar, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de actualizarPagosErroneos.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        bool EndActualizarPagosErroneos(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de retramitarSolicitudGasto.
        /// </summary>
        /// <param name="pValue">pValue</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRetramitarSolicitudGasto(EntInmueblesGestionPagoRequest pValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de retramitarSolicitudGasto.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        bool EndRetramitarSolicitudGasto(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de denegarPago.
        /// </summary>
        /// <param name="pValue">pValue</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDenegarPago(EntInmueblesGestionPagoRequest pValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de denegarPago.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        bool EndDenegarPago(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getJustificantePago.
        /// </summary>
        /// <param name="pSolicitudFirmaValue">pSolicitudFirmaValue</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetJustificantePago(Shared.BusinessLogic.Nacional.Contabilidad.EntSolicitudFirmaRequest pSolicitudFirmaValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getJustificantePago.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        EntJustificantePagoModel EndGetJustificantePago(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getPagosActualizar.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosActualizar(EntActualizacionPagoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de getPagosActualizar.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntActualizacionPagoModel> EndGetPagosActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de updatePagosActualizar.
        /// </summary>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdatePagosActualizar(List<EntActualizacionPagoModel> pFilter, int pEstadoFinal, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        
        /// <summary>
        /// Finaliza la operación asincrónica de updatePagosActualizar.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        void EndUpdatePagosActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getListItemWithSubItems.
        /// </summary>
        /// <param name="pFilter">Filtro de inmuebles gestión pago.</param>
        /// <param name="pLoadSolicitudFirma">Indica si se debe recoger la solicitud de firma.</param>
        /// <param name="pLoadSolicitudesObservaciones">Indica si se debe recoger las solicitudes de observaciones.</param>
        /// <param name="pLoadJustificantePago">Indica si se deben recoger los justificantes de pago.</param>
        /// <param name="pLoadFicherosPago">Indica si se deben recoger los ficheros de pago.</param>
        /// <param name="userToken">Usuario y token del usuario logueado.</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntInmueblesGestionPagoRequest pFilter, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFicherosPago, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la operación asincrónica de getListItemWithSubItems.
        /// </summary>
        /// <param name="asyncResult">Objeto IAsyncResult que realiza que contiene información acerca del estado, comunicación, y resultado final de la operación asíncrona.</param>
        List<EntInmueblesGestionPagoRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Comienza la operación asincrónica de getListadoControlPlazoVoluntario.
        /// </summary>
        /// <param name="pFilter">Filtro de entidad request</param>
        /// <param name="userToken">Usuario que realiza la accion</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoControlPlazoVoluntario(EntControlPlazoVoluntarioRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// Finaliza la operación asincrónica de getListadoControlPlazoVoluntario.
        /// </summary>
        /// <param name="asyncResult">Resultado de la operación asíncrona.</param>
        List<EntControlPlazoVoluntarioModel> EndGetListadoControlPlazoVoluntario(IAsyncResult asyncResult);
        #endregion

    }
}
