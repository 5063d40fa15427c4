namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    #region Using Directives

    using BusinessLogic.Nacional.Contabilidad;
    using BusinessLogic.Nacional.Inmuebles;
    using BusinessLogic.Nacional.Inmuebles.Brivetro;
    using Generic;
    using Generic.ExceptionFault;
    using Generic.ModeledBusiness;
    using Generic.Properties;
    using Generic.Validation;
    using Security;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;

    #endregion

    /// <summary>
    /// Servicio
    /// </summary>
    [ServiceContract]
    public interface IServicePedido
    {
        #region Operations

        /// <summary>
        /// Añadir / Modificar
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Añadir / Modificar
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 AddSpecial(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualizar / Modificar
        /// </summary>
        /// <param name="pValues">Valor</param>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntPedidoRequest pValues, EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualizar / Modificar
        /// </summary>
        /// <param name="pValues">Valor</param>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TooManyResultsException))]
        Int64 UpdateSpecial(EntPedidoRequest pValues, EntPedidoRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Obtener lista
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPedidoModel> Get(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener lista con subtipos
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPedidoModel> GetWithSubItems(EntPedidoRequest pFilter, bool pLoadGestion, bool pLoadEnvioPedido, bool pLoadClientes, bool pLoadGestionesRelacionadas, bool pLoadSeguimiento, bool pLoadHistorialNotificaciones, bool pLoadSuplidos, bool pLoadProvisiones, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFacturacion, bool pLoadChecklistGestion, bool pLoadPenalizaciones, bool pLoadDeudores, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener lista items subtipos
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="pLoadGestion"></param>
        /// <param name="pLoadGestionSeguimiento"></param>
        /// <param name="pLoadEnvioPedido"></param>
        /// <param name="pLoadClientes"></param>
        /// <param name="pLoadGestionesRelacionadas"></param>
        /// <param name="pLoadSeguimiento"></param>
        /// <param name="pLoadHistorialNotificaciones"></param>
        /// <param name="pLoadProvisiones"></param>
        /// <param name="pLoadResumenEconomico"></param>
        /// <param name="pLoadPagos"></param>
        /// <param name="pLoadSolicitudFirma"></param>
        /// <param name="pLoadSolicitudesObservaciones"></param>
        /// <param name="pLoadJustificantePago"></param>
        /// <param name="pLoadFicheros"></param>
        /// <param name="pLoadFicherosPagos"></param>
        /// <param name="pLoadFacturacion"></param>
        /// <param name="pLoadChecklistGestion"></param>
        /// <param name="pLoadPenalizaciones"></param>
        /// <param name="pLoadDeudores"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Stream GetListItemWithSubItems(EntPedidoRequest pFilter, bool pLoadGestion, bool pLoadGestionSeguimiento, bool pLoadEnvioPedido, bool pLoadClientes, bool pLoadGestionesRelacionadas, bool pLoadSeguimiento, bool pLoadHistorialNotificaciones, bool pLoadProvisiones, bool pLoadResumenEconomico, bool pLoadPagos, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFicheros, bool pLoadFicherosPagos, bool pLoadFacturacion, bool pLoadChecklistGestion, bool pLoadPenalizaciones, bool pLoadDeudores, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener item
        /// </summary>
        /// <param name="pFilter" >Filtro de datos</param>
        /// <param name="userToken" >UserToken</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream GetItem(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Eliminar registro
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Leer el excel con los cambios
        /// </summary>
        /// <param name="pFicheroExcel">Fichero excel</param>
        /// <param name="userToken">UserToken</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExcelSeguimientoModel> LeerExcelSeguimiento(byte[] pFicheroExcel, StreamedServiceUserToken userToken);

        /// <summary>
        /// Crear excel para subir los cambios
        /// </summary>
        /// <param name="pListExcel">Líneas del excel</param>
        /// <param name="userToken">UserToken</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Stream CrearExcelSeguimiento(List<EntExcelSeguimientoModel> pListExcel, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener las facturas desde fecha/hasta fecha
        /// </summary>
        /// <param name="pFechaDesde"></param>
        /// <param name="pFechaHasta"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPedidoModel> GetFacturas(DateTime pFechaDesde, DateTime pFechaHasta, StreamedServiceUserToken userToken);

        /// <summary>
        /// Guardar listado de facturas
        /// </summary>
        /// <param name="pListPedidos"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void UpdateFacturas(List<EntPedidoModel> pListPedidos, StreamedServiceUserToken userToken);

        /// <summary>
        /// Anula el pedido 
        /// </summary>
        /// <param name="pPedido"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Boolean AnularPedido(EntPedidoRequest pPedido, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualizar a traves de WEB
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 UpdateFromWeb(EntPedidoRequest pValues, EntPedidoRequest pFilter, Int64 pCodigoUsuario, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener Pedidos con Filtros específicos 
        /// </summary>
        /// <param name="pProveedor"></param>
        /// <param name="pNumeroPedido"></param>
        /// <param name="pEstado"></param>
        /// <param name="pTipoPedido"></param>
        /// <param name="pProvincia"></param>
        /// <param name="pMunicipio"></param>
        /// <param name="pFechaPedido"></param>
        /// <param name="pNovedadesPedido"></param>
        /// <param name="pEstadoExterno"></param>
        /// <param name="pReferencia"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPedidoModel> GetPedidosEspecifico(Field pProveedor, Field pNumeroPedido, Field pEstado, Field pTipoPedido, Field pProvincia, Field pMunicipio, Field pFechaPedido, Field pNovedadesPedido, Field pEstadoExterno, Field pReferencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualiza todas las novedades 
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="pNovedad"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 UpdateNovedades(EntPedidoRequest pFilter, Boolean pNovedad, StreamedServiceUserToken userToken);

        /// <summary>
        /// Leer datos del cervantes
        /// </summary>
        /// <param name="pExcel"></param>
        /// <param name="pFecha"></param>
        /// <param name="pCodigoProcedencia"></param>
        /// <param name="lNifsPersonas"></param>
        /// <param name="pCodigoEstado"></param>
        /// <param name="pCodigoEstadoExterno"></param>
        /// <param name="lCodigoTiposPedido"></param>
        /// <param name="lNifsSegundaPersonas"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExcelFacturacionModel> LeerExcelFacturacion(byte[] pExcel, Field pFecha, long pCodigoProcedencia, List<string> lNifsPersonas, int pCodigoEstado, int pCodigoEstadoExterno, List<long> lCodigoTiposPedido, List<string> lNifsSegundaPersonas, StreamedServiceUserToken userToken);

        /// <summary>
        /// Crear facturación cervantes y guardara los ficheros en el servidor
        /// </summary>
        /// <param name="pLineas"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<string> CrearFacturacion(List<EntExcelFacturacionModel> pLineas, long pCodigoProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener listado de agrupacionesfactura DORNETEC
        /// </summary>
        /// <param name="pFacturasAgrupadas"></param>
        /// <param name="userToken"></param>
        /// <param name="pCodigoProcedencia"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaDORNETECModel> GetListadoFacturacion(List<EntFacturaAgrupadaRequest> pFacturasAgrupadas, long pCodigoProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene la factura en bytes
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntModeloFacturaModel GetModeloFactura(EntPedidoRequest pValues, Boolean pImprimirProvision, StreamedServiceUserToken userToken);

        /// <summary>
        /// Enviar mail para provisiones
        /// </summary>
        /// <param name="pReport"></param>
        /// <param name="pEmail"></param>
        /// <param name="pCodigoPersona"></param>
        /// <param name="pNumeroPedido"></param>
        /// <param name="pCodigoPedido"></param>
        /// <param name="pNombreCliente"></param>
        /// <param name="pCodigoProcedencia"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void EnviarMailProvision(byte[] pReport, string pEmail, int pCodigoPersona, string pNumeroPedido, int pCodigoPedido, string pNombreCliente, int pCodigoProcedencia, string pEmpresaSuministro, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener listado de pedidos agregados para los excels de facturación
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDetalleFacturacionPedidoModel> GetDetalleFacturacion(EntDetalleFacturacionPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Listado de pedidos con mas detalle relacionados con la factura
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntListadoPedidoDetalladoModel> GetListadoPedidoDetallado(EntListadoPedidoDetalladoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene listado de Pedidos con las liquidaciones de los suplidos limitadas.
        /// </summary>
        /// <param name="pFactAgrupada"></param>
        /// <param name="pCifCliente"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDetalleFacturacionPedidoModel> GetFacturaLiquidacionSuplidos(EntFacturaAgrupadaRequest pFactAgrupada, string pCifCliente, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene cliente pedido que no sea Comunidad Propietarios
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPedidoClientesModel GetClientePedido(EntPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene el excel de facturación
        /// </summary>
        /// <param name="pFactAgrupada"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        byte[] GetExcelFacturacion(EntFacturaAgrupadaRequest pFactAgrupada, StreamedServiceUserToken userToken);

        /// <summary>
        /// Enviar mail de reclamación a comunidades
        /// </summary>
        /// <param name="remitente">Remitente</param>
        /// <param name="tutor">Tutor</param>
        /// <param name="direccionInmueble">Dirección del inmueble</param>
        /// <param name="pCodigoPedido">Código de pedido</param>
        /// <param name="codProcedencia">Código de procedencia</param>
        /// <param name="sociedadInmueble">Sociedad del inmueble</param>
        /// <param name="numPedido">Número de pedido</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void EnviarMailReclamacionComunidades(string remitente, string tutor, string direccionInmueble, int pCodigoPedido, string codProcedencia, string sociedadInmueble, string numPedido, StreamedServiceUserToken userToken);

        /// <summary>
        /// Enviar segundo mail de reclamación a comunidades
        /// </summary>
        /// <param name="remitente">Remitente</param>
        /// <param name="tutor">Tutor</param>
        /// <param name="direccionInmueble">Dirección del inmueble</param>
        /// <param name="pCodigoPedido">Código de pedido</param>
        /// <param name="lstDocumentacion">Documentación</param>
        /// <param name="codProcedencia">Código de procedencia</param>
        /// <param name="sociedadInmueble">Sociedad del inmueble</param>
        /// <param name="numPedido">Número de pedido</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void EnviarSegundoMailReclamacionComunidades(string remitente, string tutor, string direccionInmueble, int pCodigoPedido, List<string> lstDocumentacion, string codProcedencia, string sociedadInmueble, string numPedido, StreamedServiceUserToken userToken);

        /// <summary>
        /// Enviar mail de comprobación de cuenta
        /// </summary>
        /// <param name="remitente">Remitente</param>
        /// <param name="tutor">Tutor</param>
        /// <param name="direccionInmueble">Dirección del inmueble</param>
        /// <param name="cuenta">Cuenta</param>
        /// <param name="codigoPedido">Código de pedido</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void EnviarMailComprobacionCuenta(string remitente, string tutor, string direccionInmueble, string cuenta, int codigoPedido, StreamedServiceUserToken userToken);

        /// <summary>
        /// Update front / backoffice
        /// </summary>
        /// <param name="pValues">Valor</param>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="pCodigoUsuario">Código de usuario</param>
        /// <param name="pEnviarMailGestion">Enviar mail</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 UpdateFromWebv2(EntPedidoRequest pValues, EntPedidoRequest pFilter, Int64 pCodigoUsuario, Boolean pEnviarMailGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener Pedidos con Filtros específicos paginados
        /// </summary>
        /// <param name="pProveedor"></param>
        /// <param name="pNumeroPedido"></param>
        /// <param name="pEstado"></param>
        /// <param name="pTipoPedido"></param>
        /// <param name="pProvincia"></param>
        /// <param name="pMunicipio"></param>
        /// <param name="pFechaPedido"></param>
        /// <param name="pNovedadesPedido"></param>
        /// <param name="pProcedenciaPedido"></param>
        /// <param name="pEstadoExterno"></param>
        /// <param name="pReferencia"></param>
        /// <param name="userToken"></param>
        /// <param name="pTop"></param>
        /// <param name="pSkip"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPedidoModel> GetPedidosEspecificov2(Field pProveedor, Field pNumeroPedido, Field pEstado, Field pTipoPedido, Field pProvincia, Field pMunicipio, Field pFechaPedido, Field pNovedadesPedido, Field pProcedenciaPedido, Field pEstadoExterno, Field pReferencia, StreamedServiceUserToken userToken, int pTop = 0, int pSkip = 0);

        /// <summary>
        /// Obtener el número de Pedidos con Filtros específicos
        /// </summary>
        /// <param name="pProveedor"></param>
        /// <param name="pNumeroPedido"></param>
        /// <param name="pEstado"></param>
        /// <param name="pTipoPedido"></param>
        /// <param name="pProvincia"></param>
        /// <param name="pMunicipio"></param>
        /// <param name="pFechaPedido"></param>
        /// <param name="pNovedadesPedido"></param>
        /// <param name="pProcedenciaPedido"></param>
        /// <param name="pEstadoExterno"></param>
        /// <param name="pReferencia"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int32 GetPedidosEspecificoCount(Field pProveedor, Field pNumeroPedido, Field pEstado, Field pTipoPedido, Field pProvincia, Field pMunicipio, Field pFechaPedido, Field pNovedadesPedido, Field pProcedenciaPedido, Field pEstadoExterno, Field pReferencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtener listado de documentacion
        /// </summary>
        /// <param name="pListadoDocumentacion"></param>
        /// <param name="userToken"></param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntListadoDocumentacionModel> GetListadoDocumentacion(EntListadoDocumentacionRequest pListadoDocumentacion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Buscar los pedidos de actualizar
        /// </summary>
        /// <param name="pFilter">Filtro de datos</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntActualizacionPedidoModel> GetPedidosActualizar(EntActualizacionPedidoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Buscar los pedidos de actualizar con filtrado por excel
        /// </summary>
        /// <param name="pFichero">Fichero</param>
        /// <param name="pCodigoProcedencia">Código de procedencia</param>
        /// <param name="userToken">UserToken</param>
        /// <returns>Listado de pedidos a actualizar</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntActualizacionPedidoModel> GetPedidosActualizarByExcel(byte[] pFichero, int pCodigoProcedencia, StreamedServiceUserToken userToken);

        /// <summary>
        /// Añadir el seguimiento de pedido
        /// </summary>
        /// <param name="pListPedidosActualizar">Ids de pedidos</param>
        /// <param name="pSeguimiento">Seguimiento a incluir</param>
        /// <param name="pFechaSeguimiento">Fecha de seguimiento</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void AddSeguimientoPedido(List<EntActualizacionPedidoModel> pListPedidosActualizar, string pSeguimiento, DateTime pFechaSeguimiento, StreamedServiceUserToken userToken);

        /// <summary>
        /// Genera el certificado de deuda
        /// </summary>
        /// <param name="pMeses">Meses a visualizar. KeyValuePair del nombre del mes y su path de imagen</param>
        /// <param name="pPedido">Pedido a mostrar la información</param>
        /// <param name="pComunidad">Comunidad. Si el pedido no incluye ninguna que pase null</param>
        /// <param name="pInmueble">Inmueble. Si el pedido no incluye ninguna que pase null</param>
        /// <param name="userToken">UserToken</param>
        /// <returns>Certificado PDF</returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        byte[] GenerarCertificadoDeudaPDF(List<KeyValuePair<string, object>> pMeses, EntPedidoRequest pPedido, EntComunidadModel pComunidad, EntInmuebleModel pInmueble, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene el listado para multimanejables de pedidos con estado DORNETEC=Mantenimiento.
        /// </summary>
		[OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntListadoAgendaDORNETECMantenimientoModel> GetListadoAgendaDORNETECMantenimiento(EntListadoAgendaDORNETECMantenimientoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualiza los datos de los pedidos en la pantalla de actualizar
        /// </summary>
        /// <param name="pListPedidosActualizar">Pedidos a actualizar</param>
        /// <param name="pCodigoEstadoInterno">Nuevo estado interno</param>
        /// <param name="pCodigoEstadoExterno">Nuevo estado externo</param>
        /// <param name="pPeriodoFacturacion">Nuevo periodo de facturación</param>
        /// <param name="pFechaFin">Nueva fecha de fin</param>
        /// <param name="pEliminarFechaFin">True si se desea eliminar la fecha de fin existente</param>
        /// <param name="userToken">UserToken</param>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdatePedidosActualizar(List<EntActualizacionPedidoModel> pListPedidosActualizar, Int32 pCodigoEstadoInterno, Int32 pCodigoEstadoExterno, String pPeriodoFacturacion, DateTime pFechaFin, Boolean pEliminarFechaFin, GenericFileModel pFicheroNuevo, GenericFileModel pFicheroNuevo2, GenericFileModel pFicheroNuevo3, DateTime pFechaPagoFactura, DateTime pFechaVisado, Int32 pCodigoUsuarioVisado, StreamedServiceUserToken userToken);

        /// <summary>
        /// Generar excel web
        /// </summary>
        /// <param name="pLista">Filtro de datos</param>
        /// <param name="userToken">userToken</param>
		[OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] PedidosExcelWeb(IEnumerable<EntPedidoModel> pLista, StreamedServiceUserToken userToken);


        #endregion

        #region Async Operations

        /// <summary>
        /// With AsyncPattern the Begin/End pair describes the same Add operation as the synchronous
        /// method above. WCF pairs them by name: "Begin" plus the operation name, matched to "End"
        /// plus the same name. Renaming either half without the other breaks the contract when the
        /// service host or client proxy is built.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute. WCF finds them through the Begin
        /// method, so the End method must take exactly one IAsyncResult and return the synchronous
        /// method's type (Int64 here).
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The Begin parameters must repeat the synchronous parameters in the same order and with
        /// the same names, followed by AsyncCallback and object state. The request message is built
        /// from those parameters, so a reorder or rename gives a different wire shape from
        /// AddSpecial.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddSpecial(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns the new Int64 that the synchronous AddSpecial returns. The types must stay
        /// identical, or the two forms no longer describe one operation.
        /// </summary>
        Int64 EndAddSpecial(IAsyncResult asyncResult);

        /// <summary>
        /// pValues comes before pFilter, as in Update. Swapping them keeps the signature valid but
        /// binds each value to the other's message part.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPedidoRequest pValues, EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must stay Int64 to match Update's return message.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// UpdateSpecial's synchronous form also declares TooManyResultsException. Fault contracts
        /// are read from the synchronous declaration that shares this operation, so any fault
        /// change is made there.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateSpecial(EntPedidoRequest pValues, EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must stay Int64 to match UpdateSpecial.
        /// </summary>
        Int64 EndUpdateSpecial(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of Get. Callers receive the List&lt;EntPedidoModel&gt;
        /// only through EndGet, after the callback fires or the IAsyncResult completes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntPedidoModel&gt;, the same as the synchronous Get.
        /// </summary>
        List<EntPedidoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The fifteen load flags must keep the synchronous order exactly, from pLoadGestion
        /// through pLoadDeudores. They are all bool, so a swap still compiles but silently loads a
        /// different set of sub-items.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntPedidoRequest pFilter, bool pLoadGestion, bool pLoadEnvioPedido, bool pLoadClientes, bool pLoadGestionesRelacionadas, bool pLoadSeguimiento, bool pLoadHistorialNotificaciones, bool pLoadSuplidos, bool pLoadProvisiones, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFacturacion, bool pLoadChecklistGestion, bool pLoadPenalizaciones, bool pLoadDeudores, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntPedidoModel&gt;, the same as GetWithSubItems.
        /// </summary>
        List<EntPedidoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// This takes nineteen bool flags, a different set from GetWithSubItems (it adds
        /// pLoadGestionSeguimiento, pLoadResumenEconomico, pLoadPagos, pLoadFicheros and
        /// pLoadFicherosPagos, and has no pLoadSuplidos). The order must mirror
        /// GetListItemWithSubItems, not GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntPedidoRequest pFilter, bool pLoadGestion, bool pLoadGestionSeguimiento, bool pLoadEnvioPedido, bool pLoadClientes, bool pLoadGestionesRelacionadas, bool pLoadSeguimiento, bool pLoadHistorialNotificaciones, bool pLoadProvisiones, bool pLoadResumenEconomico, bool pLoadPagos, bool pLoadSolicitudFirma, bool pLoadSolicitudesObservaciones, bool pLoadJustificantePago, bool pLoadFicheros, bool pLoadFicherosPagos, bool pLoadFacturacion, bool pLoadChecklistGestion, bool pLoadPenalizaciones, bool pLoadDeudores, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns a Stream, as the synchronous form does. The caller owns the stream once End
        /// returns and is responsible for reading and disposing it.
        /// </summary>
        Stream EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetItem, which also returns a Stream and not a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// The caller owns and disposes the returned Stream.
        /// </summary>
        Stream EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of Delete. It takes only the filter, so whatever pFilter
        /// matches is what Delete acts on.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return Int64, the same as Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The pair order here differs from the synchronous region, where LeerExcelSeguimiento is
        /// declared first. Declaration order has no effect on the contract; only names and
        /// signatures pair the methods.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExcelSeguimiento(List<EntExcelSeguimientoModel> pListExcel, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns the spreadsheet as a Stream, matching CrearExcelSeguimiento. The caller
        /// disposes it.
        /// </summary>
        Stream EndCrearExcelSeguimiento(IAsyncResult asyncResult);

        /// <summary>
        /// The spreadsheet arrives as a byte[] in one message, so its size is limited by the
        /// binding's message quotas and not by streaming.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerExcelSeguimiento(byte[] pFicheroExcel, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntExcelSeguimientoModel&gt;, matching LeerExcelSeguimiento.
        /// </summary>
        List<EntExcelSeguimientoModel> EndLeerExcelSeguimiento(IAsyncResult asyncResult);

        /// <summary>
        /// The dates go in from/to order, as in GetFacturas. Both are DateTime, so swapping them
        /// still compiles.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFacturas(DateTime pFechaDesde, DateTime pFechaHasta, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntPedidoModel&gt;, matching GetFacturas.
        /// </summary>
        List<EntPedidoModel> EndGetFacturas(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of UpdateFacturas, which returns nothing. The End call
        /// still has to be made to observe any fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateFacturas(List<EntPedidoModel> pListPedidos, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns void to match the synchronous operation. It is still the only place an
        /// exception from the call surfaces.
        /// </summary>
        void EndUpdateFacturas(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of AnularPedido.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAnularPedido(EntPedidoRequest pPedido, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return Boolean, matching AnularPedido.
        /// </summary>
        Boolean EndAnularPedido(IAsyncResult asyncResult);

        /// <summary>
        /// pCodigoUsuario sits between pFilter and the token, as in UpdateFromWeb.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateFromWeb(EntPedidoRequest pValues, EntPedidoRequest pFilter, Int64 pCodigoUsuario, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return Int64, matching UpdateFromWeb.
        /// </summary>
        Int64 EndUpdateFromWeb(IAsyncResult asyncResult);

        /// <summary>
        /// There are ten Field filters in the same order as GetPedidosEspecifico. This form has no
        /// pProcedenciaPedido, unlike the v2 and Count variants.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPedidosEspecifico(Field pProveedor, Field pNumeroPedido, Field pEstado, Field pTipoPedido, Field pProvincia, Field pMunicipio, Field pFechaPedido, Field pNovedadesPedido, Field pEstadoExterno, Field pReferencia, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntPedidoModel&gt;, matching GetPedidosEspecifico.
        /// </summary>
        List<EntPedidoModel> EndGetPedidosEspecifico(IAsyncResult asyncResult);

        /// <summary>
        /// pNovedad is applied to the orders that pFilter selects, the same as in UpdateNovedades.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateNovedades(EntPedidoRequest pFilter, Boolean pNovedad, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return Int64, matching UpdateNovedades.
        /// </summary>
        Int64 EndUpdateNovedades(IAsyncResult asyncResult);

        /// <summary>
        /// The parameter order must mirror LeerExcelFacturacion. The two NIF lists share the type
        /// List&lt;string&gt;, so lNifsPersonas and lNifsSegundaPersonas can be swapped without any
        /// compile error. The same applies to pCodigoEstado and pCodigoEstadoExterno.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerExcelFacturacion(byte[] pExcel, Field pFecha, long pCodigoProcedencia, List<string> lNifsPersonas, int pCodigoEstado, int pCodigoEstadoExterno, List<long> lCodigoTiposPedido, List<string> lNifsSegundaPersonas, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntExcelFacturacionModel&gt;, matching LeerExcelFacturacion.
        /// </summary>
        List<EntExcelFacturacionModel> EndLeerExcelFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of CrearFacturacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearFacturacion(List<EntExcelFacturacionModel> pLineas, long pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns List&lt;string&gt;, matching CrearFacturacion.
        /// </summary>
        List<string> EndCrearFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetListadoFacturacion. pCodigoProcedencia is a long
        /// here, as in the synchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoFacturacion(List<EntFacturaAgrupadaRequest> pFacturasAgrupadas, long pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntFacturaDORNETECModel&gt;.
        /// </summary>
        List<EntFacturaDORNETECModel> EndGetListadoFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// pImprimirProvision keeps its place after pValues, as in GetModeloFactura.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetModeloFactura(EntPedidoRequest pValues, Boolean pImprimirProvision, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return EntModeloFacturaModel.
        /// </summary>
        EntModeloFacturaModel EndGetModeloFactura(IAsyncResult asyncResult);

        /// <summary>
        /// This keeps the synchronous order exactly. pCodigoPersona, pCodigoPedido and
        /// pCodigoProcedencia are all int, and pEmail, pNumeroPedido, pNombreCliente and
        /// pEmpresaSuministro are all string, so a swap inside either group compiles silently.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEnviarMailProvision(byte[] pReport, string pEmail, int pCodigoPersona, string pNumeroPedido, int pCodigoPedido, string pNombreCliente, int pCodigoProcedencia, string pEmpresaSuministro, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns void. Call End to see any fault raised while sending the mail.
        /// </summary>
        void EndEnviarMailProvision(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetDetalleFacturacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDetalleFacturacion(EntDetalleFacturacionPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntDetalleFacturacionPedidoModel&gt;.
        /// </summary>
        List<EntDetalleFacturacionPedidoModel> EndGetDetalleFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetListadoPedidoDetallado.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoPedidoDetallado(EntListadoPedidoDetalladoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntListadoPedidoDetalladoModel&gt;.
        /// </summary>
        List<EntListadoPedidoDetalladoModel> EndGetListadoPedidoDetallado(IAsyncResult asyncResult);

        /// <summary>
        /// pCifCliente follows pFactAgrupada, as in GetFacturaLiquidacionSuplidos.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFacturaLiquidacionSuplidos(EntFacturaAgrupadaRequest pFactAgrupada, string pCifCliente, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns the same model type as GetDetalleFacturacion, matching the synchronous
        /// form.
        /// </summary>
        List<EntDetalleFacturacionPedidoModel> EndGetFacturaLiquidacionSuplidos(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetClientePedido.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetClientePedido(EntPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return EntPedidoClientesModel.
        /// </summary>
        EntPedidoClientesModel EndGetClientePedido(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetExcelFacturacion. The spreadsheet comes back whole
        /// as a byte[], not as a Stream.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExcelFacturacion(EntFacturaAgrupadaRequest pFactAgrupada, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return byte[].
        /// </summary>
        byte[] EndGetExcelFacturacion(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of UpdateFromWebv2. pEnviarMailGestion follows
        /// pCodigoUsuario.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateFromWebv2(EntPedidoRequest pValues, EntPedidoRequest pFilter, Int64 pCodigoUsuario, Boolean pEnviarMailGestion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return Int64.
        /// </summary>
        Int64 EndUpdateFromWebv2(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetListadoDocumentacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoDocumentacion(EntListadoDocumentacionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntListadoDocumentacionModel&gt;.
        /// </summary>
        List<EntListadoDocumentacionModel> EndGetListadoDocumentacion(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetPedidosActualizar.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPedidosActualizar(EntActualizacionPedidoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntActualizacionPedidoModel&gt;.
        /// </summary>
        List<EntActualizacionPedidoModel> EndGetPedidosActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// The file is sent as a byte[] together with pCodigoProcedencia as an int, matching
        /// GetPedidosActualizarByExcel.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPedidosActualizarByExcel(byte[] pFichero, int pCodigoProcedencia, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntActualizacionPedidoModel&gt;.
        /// </summary>
        List<EntActualizacionPedidoModel> EndGetPedidosActualizarByExcel(IAsyncResult asyncResult);

        /// <summary>
        /// The follow-up text and its date apply to every order in the list, the same as in
        /// AddSeguimientoPedido.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddSeguimientoPedido(List<EntActualizacionPedidoModel> pListPedidosActualizar, string pSeguimiento, DateTime pFechaSeguimiento, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns void. Call End to observe any fault.
        /// </summary>
        void EndAddSeguimientoPedido(IAsyncResult asyncResult);

        /// <summary>
        /// This is the asynchronous form of GetListadoAgendaDORNETECMantenimiento.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoAgendaDORNETECMantenimiento(EntListadoAgendaDORNETECMantenimientoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This must return List&lt;EntListadoAgendaDORNETECMantenimientoModel&gt;.
        /// </summary>
        List<EntListadoAgendaDORNETECMantenimientoModel> EndGetListadoAgendaDORNETECMantenimiento(IAsyncResult asyncResult);

        /// <summary>
        /// This takes twelve values in the synchronous order. pFechaFin, pFechaPagoFactura and
        /// pFechaVisado are all DateTime, and the three GenericFileModel arguments share one type,
        /// so a reorder inside either group compiles silently. pEliminarFechaFin is a separate flag
        /// from pFechaFin, so DateTime never has to represent "no date".
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdatePedidosActualizar(List<EntActualizacionPedidoModel> pListPedidosActualizar, Int32 pCodigoEstadoInterno, Int32 pCodigoEstadoExterno, String pPeriodoFacturacion, DateTime pFechaFin, Boolean pEliminarFechaFin, GenericFileModel pFicheroNuevo, GenericFileModel pFicheroNuevo2, GenericFileModel pFicheroNuevo3, DateTime pFechaPagoFactura, DateTime pFechaVisado, Int32 pCodigoUsuarioVisado, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns void, matching UpdatePedidosActualizar.
        /// </summary>
        void EndUpdatePedidosActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// The list parameter is declared as IEnumerable and is serialized in full into the request
        /// before the call is sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPedidosExcelWeb(IEnumerable<EntPedidoModel> pLista, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// This returns the spreadsheet bytes, matching PedidosExcelWeb.
        /// </summary>
        Byte[] EndPedidosExcelWeb(IAsyncResult asyncResult);

        #endregion
    }
}
