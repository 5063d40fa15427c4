/*
 * Declares a WCF service contract whose operations move lists of import and export models between
 * client and service, starting from byte arrays, filter requests or lists returned by earlier
 * calls. Return types line up with parameter types, so ImportObtenerOperaciones output can go to
 * GetOperacionesSimilitud and then ImportCrearEncargos; ExportObtenerExpedientesResumen output can
 * go to ExportValidarExpedientes and then CrearZIPExportacion; and CargarXMLResultado output can
 * go to ActualizarExpedientes. Each synchronous operation also has a Begin/End pair under
 * AsyncPattern. The pair shares the operation's wire name, so a client can use either form.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Clientes.DORNETEC;
using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.ServiceContracts.Nacional.Clientes.DORNETEC
{
    /// <summary>
    /// Only members marked OperationContract are exposed. The End methods carry no attribute
    /// because WCF finds each one by name from its Begin method.
    /// </summary>
    [ServiceContract]
    public interface IServiceHercules
    {
        /// <summary>
        /// Each FaultContract declares a detail type that the service can send as a typed SOAP
        /// fault, which a client catches as FaultException of that type. The set differs between
        /// operations, so check the attributes on each operation before throwing a new fault type
        /// from its implementation.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        List<EntImportacionHerculesModel> ImportObtenerOperaciones(byte[] Excel);

        /// <summary>
        /// Takes and returns the same list type, so a client can pass the output of
        /// ImportObtenerOperaciones straight in and get the list back in the same shape.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        List<EntImportacionHerculesModel> GetOperacionesSimilitud(List<EntImportacionHerculesModel> listaEncargos);

        /// <summary>
        /// Declares ValidationFaultException in place of TooManyResultsException. Although it
        /// returns void, it is not one-way, so the client waits for the reply and still receives
        /// any declared fault.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        void ImportCrearEncargos(List<EntImportacionHerculesModel> pListImportacionHercules);

        /// <summary>
        /// The returned summary list is the input type for ExportValidarExpedientes, and also the
        /// input type for AvanzarHitoExpedientes.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        List<EntExportacionResumenModel> ExportObtenerExpedientesResumen(EntExpedienteRequest filtroExpedientes);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        List<EntExportacionResultadoModel> ExportValidarExpedientes(List<EntExportacionResumenModel> pListaExpedientes);

        /// <summary>
        /// Takes the list ExportValidarExpedientes returns and returns a single string.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        string CrearZIPExportacion(List<EntExportacionResultadoModel> pListaExpedientes);

        /// <summary>
        /// Takes a byte array named ruta, not a string. It returns the same list type that
        /// ExportValidarExpedientes produces, which is what ActualizarExpedientes accepts.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        List<EntExportacionResultadoModel> CargarXMLResultado(byte[] ruta);

        /// <summary>
        /// The caller passes the user id as a plain long rather than a token.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TooManyResultsException))]
        [OperationContract]
        void ActualizarExpedientes(List<EntExportacionResultadoModel> pListaResultado, long idUsuario);

        /// <summary>
        /// This and the three operations after it declare no TooManyResultsException fault.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntExpedienteModel> GetExpedientesTelematicos(EntExpedienteRequest pFiltroExpedientes);

        /// <summary>
        /// Takes the list GetExpedientesTelematicos returns and returns a string, like
        /// CrearZIPExportacion.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        string CrearZIPInformarTelematicos(List<EntExpedienteModel> pListaExpedientes);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntExportacionResumenModel> GetExpedientesAvanzarHito(EntExpedienteRequest filtroExpedientes);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        void AvanzarHitoExpedientes(List<EntExportacionResumenModel> pListaExpedientes, long idUsuario);

        /// <summary>
        /// Sends bytes in and gets bytes back, with no list or model type in between.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        byte[] LocalizarNumeroExpediente(byte[] Excel);

        /// <summary>
        /// With AsyncPattern set, WCF maps this Begin method and its End partner to the
        /// ImportObtenerOperaciones operation. The Begin method takes the synchronous parameters
        /// plus a callback and state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportObtenerOperaciones(byte[] Excel, AsyncCallback callback, object state);
        /// <summary>
        /// The client must pass the IAsyncResult returned by the Begin call. This End call returns
        /// the synchronous result or rethrows a fault raised by the call.
        /// </summary>
        List<EntImportacionHerculesModel> EndImportObtenerOperaciones(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetOperacionesSimilitud(List<EntImportacionHerculesModel> listaEncargos, AsyncCallback callback, object state);
        List<EntImportacionHerculesModel> EndGetOperacionesSimilitud(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportCrearEncargos(List<EntImportacionHerculesModel> pListImportacionHercules, AsyncCallback callback, object state);
        void EndImportCrearEncargos(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExportObtenerExpedientesResumen(EntExpedienteRequest filtroExpedientes, AsyncCallback callback, object state);
        List<EntExportacionResumenModel> EndExportObtenerExpedientesResumen(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExportValidarExpedientes(List<EntExportacionResumenModel> pListaExpedientes, AsyncCallback callback, object state);
        List<EntExportacionResultadoModel> EndExportValidarExpedientes(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearZIPExportacion(List<EntExportacionResultadoModel> pListaExpedientes, AsyncCallback callback, object state);
        string EndCrearZIPExportacion(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCargarXMLResultado(byte[] ruta, AsyncCallback callback, object state);
        List<EntExportacionResultadoModel> EndCargarXMLResultado(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarExpedientes(List<EntExportacionResultadoModel> pListaResultado, long idUsuario, AsyncCallback callback, object state);
        void EndActualizarExpedientes(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExpedientesTelematicos(EntExpedienteRequest pFiltroExpedientes, AsyncCallback callback, object state);
        List<EntExpedienteModel> EndGetExpedientesTelematicos(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearZIPInformarTelematicos(List<EntExpedienteModel> pListaExpedientes, AsyncCallback callback, object state);
        string EndCrearZIPInformarTelematicos(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExpedientesAvanzarHito(EntExpedienteRequest pFiltroExpedientes, AsyncCallback callback, object state);
        List<EntExportacionResumenModel> EndGetExpedientesAvanzarHito(IAsyncResult asyncResult);

        /// <summary>
        /// Like the other void operations, the End call completes the exchange and surfaces any
        /// fault, so it should still be called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAvanzarHitoExpedientes(List<EntExportacionResumenModel> pListaExpedientes, long idUsuario, AsyncCallback callback, object state);
        void EndAvanzarHitoExpedientes(IAsyncResult asyncResult);

        /// <summary>
        /// The End call returns the same byte array the synchronous LocalizarNumeroExpediente
        /// returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLocalizarNumeroExpediente(byte[] Excel, AsyncCallback callback, object state);
        byte[] EndLocalizarNumeroExpediente(IAsyncResult asyncResult);
    }
}
