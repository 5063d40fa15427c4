using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Tramitaciones {
    /// <summary>
    /// Esta clase se corresponde con un EXPEDIENTE.
    /// </summary>   
    [Serializable]
    [DataContract]
    public class EntExpedienteRequest : GenericModel
    {
        #region "Private attributes"

        /// <summary>
        /// Código del Exp. Integral
        /// </summary>
        private Field _Codigo = new Field("EXPCODINT", System.Data.DbType.Decimal, "DGTEXPEDI", "Código",false, true, true, true);

        /// <summary>
        /// Delegación del Exp. Integral
        /// </summary>
        private Field _Delegacion = new Field("EXPDELEGA", System.Data.DbType.String, "DGTEXPEDI", "Delegación", false, true, false, true);

        /// <summary>
        /// Número del Exp. Integral
        /// </summary>
        private Field _Numero = new Field("EXPNUMEXP", System.Data.DbType.String, "DGTEXPEDI", "Número", false);

        /// <summary>
        /// Código del Notario del Exp. Integral
        /// </summary>
        private Field _CodigoNotario = new Field("EXPNOTARI", System.Data.DbType.Int32, "DGTEXPEDI", "Código Notario");

        /// <summary>
        /// Nombre del Notario
        /// </summary>
        private Field _Notario = new Field("NOTNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "Notario");

        /// <summary>
        /// Estado del Exp. Integral
        /// </summary>
        private Field _Estado = new Field("EXPESTAT", System.Data.DbType.String, "DGTEXPEDI", "Estado");

        /// <summary>
        /// Nombre del cliente
        /// </summary>
        private Field _NombreCliente = new Field("EXPCLINOM", System.Data.DbType.String, "DGTEXPEDI", "Nombre del Cliente");

        /// <summary>
        /// Número de expediente del banco
        /// </summary>
        private Field _ExpedienteBanco = new Field("EXPNUMBAN", System.Data.DbType.String, "DGTEXPEDI", "Expediente Banco");

        /// <summary>
        /// Fecha apertura del Exp. Integral
        /// </summary>
        private Field _FechaApertura = new Field("EXPFECEXP", System.Data.DbType.Date, "DGTEXPEDI", "Fecha Apertura");

        /// <summary>
        /// Código Procedencia 
        /// </summary>
        private Field _CodigoProcedencia = new Field("EXPPROCOD", System.Data.DbType.Decimal, "DGTEXPEDI", "Código Procedencia");

        /// <summary>
        /// Tipo de proceso(MO,RE,SE)
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");

        /// <summary>
        /// Entidad de la Procedencia
        /// </summary>
        private Field _ProcedenciaEntidad = new Field("PROENTIDA", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia Entidad");

        /// <summary>
        /// Código Oficina 
        /// </summary>
        private Field _CodigoOficina = new Field("EXPOFICOD", System.Data.DbType.String, "DGTEXPEDI", "Código Oficina");

        /// <summary>
        /// Nombre Oficina
        /// </summary>
        private Field _Oficina = new Field("OFINOMBRE", System.Data.DbType.String, TipoTablaBD.DGTOFICIN, "Oficina");

        /// <summary>
        /// Asistente del Exp. Integral
        /// </summary>
        private Field _CodigoAsistente = new Field("EXPASFUSU", System.Data.DbType.Int32, "DGTEXPEDI", "Código Asistente");

        /// <summary>
        /// Fecha de la Escritura del Exp. Integral
        /// </summary>
        private Field _FechaEscritura = new Field("EXPFECESC", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Escritura");
                
        /// <summary>
        /// Fecha de la Recogida del notario del Exp. Integral
        /// </summary>
        private Field _FechaRecogidaNotario = new Field("EXPFRENOT", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Recogida Notario");

        /// <summary>
        /// Fecha de la Liquidación del Exp. Integral
        /// </summary>
        private Field _FechaLiquidacion = new Field("EXPFECCER", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Liquidación");

        /// <summary>
        /// Código de la solicitud del Exp. Integral
        /// </summary>
        private Field _CodigoSolicitud = new Field("EXPCODSOL", System.Data.DbType.String, "DGTEXPEDI", "Código Solicitud");

        /// <summary>
        /// Fecha de la obtención
        /// </summary>
        private Field _FechaObtencion = new Field("EXPFECOBT", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Obtención");

        /// <summary>
        /// Fecha del encargo del Ex. Integral
        /// </summary>
        private Field _FechaEncargo = new Field("EXPFECENC", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Encargo");

        /// <summary>
        /// Fecha del envio al notario
        /// </summary>
        private Field _FechaEnvioNotario = new Field("EXPENVNOT", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Envío Notario");

        /// <summary>
        /// Provisión Recibida
        /// </summary>
        private Field _ProvisionRecibida = new Field("EXPPROREC", System.Data.DbType.Decimal, "DGTEXPEDI", "Provisión Recibida");

        /// <summary>
        /// Operación Piloto
        /// </summary>
        private Field _OperacionPiloto = new Field("EXPSUBPIL", System.Data.DbType.Int32, "DGTEXPEDI", "Operación Piloto");

        /// <summary>
        /// Número de Liquidación
        /// </summary>
        private Field _NumeroLiquidacion = new Field("EXPNUMLIQ", System.Data.DbType.String, "DGTEXPEDI", "Número de Liquidación");

        /// <summary>
        /// Datos
        /// </summary>
        private Field _Datos = new Field("EXPPRDCOD", System.Data.DbType.String, "DGTEXPEDI", "Datos (Codificador)");

        /// <summary>
        /// Operación CAT
        /// </summary>
        private Field _OperacionCAT = new Field("EXPES_CAT", System.Data.DbType.Int32, "DGTEXPEDI", "Operación CAT");
        
        /// <summary>
        /// Reclamación de Deuda
        /// </summary>
        private Field _ReclamacionDeuda = new Field("EXPRECDEU", System.Data.DbType.Int32, "DGTEXPEDI", "Reclamación Deuda");

        /// <summary>
        /// Código del Notario:CGN
        /// </summary>
        private Field _NotarioCodigoCGN = new Field("NOTCODCGN", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "Código Notario CGN");
        
        /// <summary>
        /// Código Empresa
        /// </summary>
        private Field _CodigoEmpresa = new Field("EXPCODEMP", System.Data.DbType.Int32, "DGTEXPEDI", "Código Empresa");

        /// <summary>
        /// Fecha Modificación
        /// </summary>
        private Field _FechaModificacion = new Field("EXPFECUMO", System.Data.DbType.DateTime, "DGTEXPEDI", "Fecha Modificación");

        /// <summary>
        /// Código División
        /// </summary>
        private Field _CodigoDivision = new Field("EXPCODDIV", System.Data.DbType.Int32, "DGTEXPEDI", "Código División");

        /// <summary>
        /// NIF del Notario
        /// </summary>
        private Field _NIFNotario = new Field("NOTNUMNIF", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "Nif. Notario");

        /// <summary>
        /// NIF del Asistente
        /// </summary>
        private Field _NifAsistente = new Field("ASISTENTE.EMLNUMNIF", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Nif Asistente");

        /// <summary>
        /// Nombre del Asistente
        /// </summary>
        private Field _NombreAsistente = new Field("ASISTENTE.EMLNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Asistente");

        /// <summary>
        /// Apellidos Asistente
        /// </summary>
        private Field _ApellidoAsistente = new Field("ASISTENTE.EMLAPELLI", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Apellido Asistente");


        /// <summary>
        /// Cliente Código Postal
        /// </summary>
        private Field _ClienteCodigoPostal = new Field("EXPCLICP", System.Data.DbType.String, table: "DGTEXPEDI", label:"Código Postal Cliente");

        /// <summary>
        /// Cliente Poblacion
        /// </summary>
        private Field _ClientePoblacion = new Field("EXPCLIPOB", System.Data.DbType.String, table: "DGTEXPEDI", label: "Población Cliente");

        /// <summary>
        /// Cliente Dirección
        /// </summary>
        private Field _ClienteDireccion = new Field("EXPCLIDIR", System.Data.DbType.String, table: "DGTEXPEDI", label: "Dirección Cliente");

        /// <summary>
        /// Cliente NIF 
        /// </summary>
        private Field _ClienteNIF = new Field("EXPCLINIF", System.Data.DbType.String, table: "DGTEXPEDI", label: "NIF Cliente");

        /// <summary>
        /// Provisión Total
        /// </summary>
        private Field _ProvisionTotal = new Field("EXPPROTOT", System.Data.DbType.Decimal, table: "DGTEXPEDI", label: "Provisión Total");

        /// <summary>
        /// Cuenta Bancaria del Cliente
        /// </summary>
        private Field _ClienteNumeroCuenta = new Field("EXPCLICTA", System.Data.DbType.String, table: "DGTEXPEDI", label: "NIF Cliente");

        /// <summary>
        /// Porcentaje IVA
        /// </summary>
        private Field _PorcentajeIVA = new Field("EXPPORIVA", System.Data.DbType.Double, table: "DGTEXPEDI", label: "Porcentaje IVA");

        /// <summary>
        /// EsSIF CheckBox
        /// </summary>
        private Field _EsSIF = new Field("EXPES_SIF", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es SIF");

        /// <summary>
        /// EsCLB CheckBox
        /// </summary>
        private Field _EsCLB = new Field("EXPES_CLB", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es CLB");

        /// <summary>
        /// EsCOM CheckBox
        /// </summary>
        private Field _EsCOM = new Field("EXPES_COM", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es COM");

        /// <summary>
        /// EsFormalizadoCentro CheckBox
        /// </summary>
        private Field _EsFormalizadoCentro = new Field("EXPFORCEN", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Formalizado Centro");

        /// <summary>
        /// EsPUTJalmelio CheckBox
        /// </summary>
        private Field _EsPUTJalmelio = new Field("EXPBAYPUT", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es PUT");

        /// <summary>
        /// EsPUFJalmelio CheckBox
        /// </summary>
        private Field _EsPUFJalmelio = new Field("EXPBAYPUF", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es PUF");

        /// <summary>
        /// EsApoderamientoJalmelio CheckBox
        /// </summary>
        private Field _EsApoderamientoJalmelio = new Field("EXPBAYAPO", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Apoderamento Jalmelio");

        /// <summary>
        /// EsTitulizado CheckBox
        /// </summary>
        private Field _EsTitulizado = new Field("EXPES_TIT", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Titulizado");

        /// <summary>
        /// EsPyme CheckBox
        /// </summary>
        private Field _EsPyme = new Field("EXPESPYME", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es PYME");

        /// <summary>
        /// EsOperacionEmpleado CheckBox
        /// </summary>
        private Field _EsOperacionEmpleado = new Field("EXPOPEEMP", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Operación Empleado");

        /// <summary>
        /// EsAutoPromotor CheckBox
        /// </summary>
        private Field _EsAutoPromotor = new Field("EXPAUTPRM", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Auto Promotor");

        /// <summary>
        /// EsFaseObra CheckBox
        /// </summary>
        private Field _EsFaseObra = new Field("EXPFASOBR", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Fase Obra");

        /// <summary>
        /// EsUrgente CheckBox
        /// </summary>
        private Field _EsUrgente = new Field("EXPURGENT", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es Urgente");

        /// <summary>
        /// EsENotario CheckBox
        /// </summary>
        private Field _EsENotario = new Field("EXPE_NOTA", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es e-Notario");

        /// <summary>
        /// EsPAlnova CheckBox
        /// </summary>
        private Field _EsPAlnova = new Field("EXPCAMPAL", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "es PAlnova");

        /// <summary>
        /// ReAbrirDeposito CheckBox
        /// </summary>
        private Field _ReAbrirDeposito = new Field("EXPREADEC", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Reabrir Depósito");

        /// <summary>
        /// PendienteAmpliacion CheckBox
        /// </summary>
        private Field _PendienteAmpliacion = new Field("EXPPDTAMI", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Pendiente Ampliación");

        /// <summary>
        /// NoHacer3040 CheckBox
        /// </summary>
        private Field _NoHacer3040 = new Field("EXPP34SIN", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "No hacer 30/40");

        /// <summary>
        /// Provisión Banco
        /// </summary>
        private Field _ProvisionBanco = new Field("EXPPROBAN", System.Data.DbType.Decimal, table: "DGTEXPEDI", label: "es SIF");

        /// <summary>
        /// Código de Lugar de Firma
        /// </summary>
        private Field _CodigoLugarFirma = new Field("EXPLUGFIR", System.Data.DbType.String, table: "DGTEXPEDI", label: "Código Lugar Firma");

        /// <summary>
        /// Lugar de Firma
        /// </summary>
        private Field _LugarFirma = new Field("CODDES_01", System.Data.DbType.String, TipoTablaBD.DGTCODIFI,"Lugar Firma");

        /// <summary>
        /// Hora de Firma
        /// </summary>
        private Field _HoraFirma = new Field("EXPHORFIR", System.Data.DbType.String, table: "DGTEXPEDI", label: "Hora Firma");

        /// <summary>
        /// Código INE de la Población del Notario
        /// </summary>
        private Field _NotarioINEPoblacion = new Field("NOTINEPOB", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "INE Poblacion Notario");

        /// <summary>
        /// Código INE de la Provincia del Notario
        /// </summary>
        private Field _NotarioINEProvincia = new Field("NOTINEPRO", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "INE Provincia Notario");

        /// <summary>
        /// Nombre de la Población del Notario
        /// </summary>
        private Field _NotarioPoblacion = new Field("MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio Notario");
        
        /// <summary>
        /// Código de la Zona de la Oficina
        /// </summary>
        private Field _OficinaCodigoZona = new Field("OFICODZONA", System.Data.DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Zona Oficina");

        /// <summary>
        /// Código INE de la Población de la Oficina
        /// </summary>
        private Field _OficinaINEPoblacion = new Field("OFIINEMUN", System.Data.DbType.String, TipoTablaBD.DGTOFICIN, "INE Población Oficina");

        /// <summary>
        /// Nombre de la Población de la Oficina
        /// </summary>
        private Field _OficinaPoblacion = new Field("MUNOFI.MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio Oficina");

        /// <summary>
        /// Código Empleado que Prepara la firma
        /// </summary>
        private Field _CodigoEmpleadoPreparacion = new Field("EXPPRFUSU", System.Data.DbType.Int32, table: "DGTEXPEDI", label:"Código Empleado Preparación");

        /// <summary>
        /// Nombre del Empleado que Prepara la firma
        /// </summary>
        private Field _NombreEmpleadoPreparacion = new Field("PREPARACION.EMLNOMBRE AS PRENOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Empleado Preparación");

        /// <summary>
        /// Apellido del Empleado que Prepara la firma
        /// </summary>
        private Field _ApellidoEmpleadoPreparacion = new Field("PREPARACION.EMLAPELLI AS PREAPELLI", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Apellido Empleado Preparación");

        /// <summary>
        /// Código de la Zona
        /// </summary>
        private Field _CodigoZona = new Field("ZONID", System.Data.DbType.Int32, TipoTablaBD.DGTZONAS, "Código Zona");

        /// <summary>
        /// Código del Territorial
        /// </summary>
        private Field _CodigoTerritorial = new Field("TERCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTTERRIT, "Código Territorial");

        /// <summary>
        /// Ficha de Provisión
        /// </summary>
        private Field _FichaProvision = new Field("EXPFCHPRV", System.Data.DbType.String, table: "DGTEXPEDI", label: "Ficha Provisión");

        /// <summary>
        /// Código de la familia y código de facturación
        /// </summary>
        private Field _CodigoFacturacion = new Field("EXPCODFAC", System.Data.DbType.String, table: "DGTEXPEDI", label: "Código Factura");

        /// <summary>
        /// Referencia Hercules
        /// </summary>
        private Field _ReferenciaHercules = new Field("EXPREFHER", System.Data.DbType.String, table: "DGTEXPEDI", label: "Referencia Hércules");

        /// <summary>
        /// Es Hipotecario Comprador
        /// </summary>
        private Field _EsHipotecarioComprador = new Field("EXPHERHCO", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Es Hipotecario Comprador");

        /// <summary>
        /// Es Subrogación Acreedor
        /// </summary>
        private Field _EsSubrogacionAcreedor = new Field("EXPHERSAC", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Es Subrogación Acreedor");

        /// <summary>
        /// Operación Hercules
        /// </summary>
        private Field _OperacionHercules = new Field("EXPHERTIP", System.Data.DbType.String, table: "DGTEXPEDI", label: "Tipo Operación Hércules");

        /// <summary>
        /// Es Dotable
        /// </summary>
        private Field _EsDotable = new Field("EXPES_DOT", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Es Dotable");

        /// <summary>
        /// Fecha Factura Colaborador
        /// </summary>
        private Field _FacturaColaboradores = new Field("EXPFACCOL", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Factura Colaboradores");

        /// <summary>
        /// Fecha Cierre y Revisión
        /// </summary>
        private Field _FechaCierreYRevision = new Field("EXPCERREV", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Cierre y Revisión");

        /// <summary>
        /// Código Inmobiliaria Procedencia
        /// </summary>
        private Field _CodigoInmobiliariaProcedencia = new Field("EXPINMCOD", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Código Inmobiliaria");

        /// <summary>
        /// Código Solcitante
        /// </summary>
        private Field _CodigoSolicitante = new Field("EXPSOLICI", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Código Solicitante");

        /// <summary>
        /// Código de Despacho
        /// </summary>
        private Field _CodigoDespacho = new Field("EXPCODDES", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Codigo Despacho");

        /// <summary>
        /// Importe Base de la Factura
        /// </summary>
        private Field _ImporteBaseFactura = new Field("FACBASE", System.Data.DbType.Decimal, table: "DGTFACTURA", label: "Importe Base Factura");

        /// <summary>
        /// Operación VIP
        /// </summary>
        private Field _OperacionVIP = new Field("EXPOPEVIP", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Operación VIP");

        /// <summary>
        /// Usuario que bloquea un expediente
        /// </summary>
        private Field _UsuarioBloqueo = new Field("EXPBLOUSR", System.Data.DbType.String, table: "DGTEXPEDI", label: "Bloqueo Usuario");

        /// <summary>
        /// Número de factura
        /// </summary>
        private Field _NumeroFactura = new Field("FACNUMFAC", System.Data.DbType.String, table: "DGTFACTURA", label: "Número Factura");

        /// <summary>
        /// Número del Pedido
        /// </summary>
        private Field _NumeroPedido = new Field("EXPINMNPE", System.Data.DbType.String, table: "DGTEXPEDI", label: "Número Pedido");

        /// <summary>
        /// Línea de Factura del Pedido
        /// </summary>
        private Field _LineaFactura = new Field("EXPINMLFA", System.Data.DbType.String, table: "DGTEXPEDI", label: "Línea Factura");

        /// <summary>
        /// Entidad del activo inmobiliario
        /// </summary>
        private Field _Entidad = new Field("EXPINMENT", System.Data.DbType.String, table: "DGTEXPEDI", label: "Entidad");

        /// <summary>
        /// Nombre del Activo inmobiliario
        /// </summary>
        private Field _Activo = new Field("EXPINMACT", System.Data.DbType.String, table: "DGTEXPEDI", label: "Activo");

        /// <summary>
        /// Fecha de la factura
        /// </summary>
        private Field _FechaFactura = new Field("EXPFECLIQ", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Factura");

        /// <summary>
        /// Tipo de servicio del inmueble
        /// </summary>
        private Field _TipoServicioInmueble = new Field("EXPINMTSE", System.Data.DbType.String, table: "DGTEXPEDI", label: "Tipo Servicio Inmueble");

        /// <summary>
        /// Código Gestoría Tramitación 
        /// </summary>
        private Field _CodigoGestoriaTramitacion = new Field("EXPGESTRA", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Código Gestoria Tramitación");

        /// <summary>
        /// Expediente origen de quien desistimos
        /// </summary>
        private Field _ExpedienteOrigen = new Field("EXPNUMORI", System.Data.DbType.String, table: "DGTEXPEDI", label: "Expediente Origen");
        
        /// <summary>
        /// Número opcional de Filiales
        /// </summary>
        private Field _NumeroOpcional = new Field("EXPNUMEXPOPT", System.Data.DbType.String, table: "DGTEXPEDI", label: "Número Opcional");

        /// <summary>
        /// Numero de factura a la que pertenece el expediente dentro del grupo de Expedientes Agregados
        /// </summary>
        private Field _NumeroFacturaAgrupada = new Field("EXPNFAAGR", System.Data.DbType.String, table: "DGTEXPEDI", label: "NúmeroFacturaAgrupada");
        
        /// <summary>
        /// Teléfono del cliente
        /// </summary>
        private Field _TelefonoCliente = new Field("EXPCLITLF", System.Data.DbType.String, table: "DGTEXPEDI", label: "TelefonoCliente");

        /// <summary>
        /// Detalle de tipo de provision
        /// </summary>
        private Field _DetalleProvisionTipo = new Field("EXPCODTCO", System.Data.DbType.String, table: "DGTEXPEDI", label: "Detalle Provisión Tipo");
        
        /// <summary>
        /// Detalle de una provision fecha
        /// </summary>
        private Field _DetalleProvisionFecha = new Field("EXPDCOFEC", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Detalle Provisión Fecha");
        
        /// <summary>
        /// Detalle de provision importe
        /// </summary>
        private Field _DetalleProvisionImporte = new Field("EXPDCOIMP", System.Data.DbType.Decimal, table: "DGTEXPEDI", label: "Detalle Provisión Importe");
        
        /// <summary>
        /// Detalle de provision observacion
        /// </summary>
        private Field _DetalleProvisonObservacion = new Field("EXPDCOOBS", System.Data.DbType.String, table: "DGTEXPEDI", label: "Detalle Provisión Observación");
        
        /// <summary>
        /// Detalle de provision modificada por usuario
        /// </summary>
        private Field _DetalleProvisonModificadoPor = new Field("EXPUSUDCO", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Detalle Provisón Modificado Por");
        
        /// <summary>
        /// Marca para conocer si se trata de operación de riesgo
        /// </summary>
        private Field _OperacionDeRiesgo = new Field("EXPOPERIE", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Operación de Riesgo");

        /// <summary>
        /// Código de tipo de expediente
        /// </summary>
        private Field _CodigoTipoExpediente = new Field("EXPBSTEXP", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Código Tipo Expediente");

        /// <summary>
        /// Gastos de administración
        /// </summary>
        private Field _GastosAdministracion = new Field("EXPGASADM", System.Data.DbType.Decimal, table: "DGTEXPEDI", label: "Gastos Administracion");
        
        /// <summary>
        /// Es apoderado verbal
        /// </summary>
        private Field _EsApoderadoVerbal = new Field("EXPAPOVER", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Es aporderado Verbal");

        /// <summary>
        /// El asistente a la firma es el apoderado o no
        /// </summary>
        private Field _AsistenteAFirmasEsApoderado = new Field("EXPISAPOD", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "El asistente de la firma es el apoderado");

        /// <summary>
        /// Gastos Banco
        /// </summary>
        private Field _GastosBanco = new Field("EXPGASBAN", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Gastos Banco");

        /// <summary>
        /// Gastos Cliente
        /// </summary>
        private Field _GastosCliente = new Field("EXPGASCLI", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Gastos Banco"); 

        /// <summary>
        /// Número Expediente Origen de Novación
        /// </summary>
        private Field _NumeroOnC = new Field("EXPNUMONC", System.Data.DbType.String, table: "DGTEXPEDI", label: "Nº Expediente NOA");

        /// <summary>
        /// Código Notaria
        /// </summary>
        private Field _CodigoNotaria = new Field("EXPNOTARA", System.Data.DbType.Int32, table: "DGTEXPEDI", label: "Código Notaria");

        /// <summary>
        /// Fecha Envio CUR
        /// </summary>
        private Field _FechaEnvioCUR = new Field("EXPFCUREN", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio CUR");

        /// <summary>
        /// Delegación de la Firma
        /// </summary>
        private Field _DelegacionFirma = new Field("EXPDELFIR", System.Data.DbType.String, table: "DGTEXPEDI", label: "Delegación Firma");

        /// <summary>
        /// Sin Asistencia en la firma
        /// </summary>
        private Field _SinAsistenciaFirma = new Field("EXPSINASI", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Sin Asistencia Firma");

        /// <summary>
        /// Cliente único honorarios y suplidos
        /// </summary>
        private Field _ClienteUnico = new Field("EXPCLIUNI", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Cliente único honorarios y suplidos");

        /// <summary>
        /// Tiempos de los procesos
        /// </summary>
        private Field _FechaEnvioBancoOficina = new Field("EXPFENVBO", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Banco / Oficina");
        /// <summary>
        /// The progress dates come in send/receive pairs for each counterpart. Each one maps its
        /// own DGTEXPEDI column.
        /// </summary>
        private Field _FechaRecepcionBancoOficina = new Field("EXPFRECBO", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Banco / Oficina");
        /// <summary>
        /// The second round of dates for the bank/office counterpart.
        /// </summary>
        private Field _FechaEnvioBancoOficina2 = new Field("EXPFENVB2", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Banco / Oficina 2");
        private Field _FechaRecepcionBancoOficina2 = new Field("EXPFRECB2", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Banco / Oficina 2");
        private Field _FechaEnvioCliente = new Field("EXPFENCLI", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Cliente");
        private Field _FechaRecepcionCliente = new Field("EXPFRECLI", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Cliente");
        private Field _FechaEnvioCFormalizacion = new Field("EXPFENVCF", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio C. Formalización");
        private Field _FechaRecepcionCFormalizacion = new Field("EXPFRECCF", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción C. Formalización");
        private Field _FechaEnvioDelegacion = new Field("EXPFENDEL", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Delegación");
        private Field _FechaRecepcionDelegacion = new Field("EXPFREDEL", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Delegación");
        /// <summary>
        /// The SSCC sends are numbered 1 and 2. The field for round 2 is declared before the field
        /// for round 1, but each maps its own column.
        /// </summary>
        private Field _FechaEnvioBancoSCC2 = new Field("EXPSEGENV", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Banco / SSCC 2");
        /// <summary>
        /// The first-round SSCC send date.
        /// </summary>
        private Field _FechaEnvioBancoSCC1 = new Field("EXPPRIENV", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Envio Banco / SSCC 1");
        /// <summary>
        /// Expediente Originario de la Agenda ATACAS
        /// </summary>        
        private Field _EsExpedienteAtacas = new Field("EXPATACAS", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Expediente Origen Atacas");

        /// <summary>
        /// The first-round SSCC receive date, paired with the first-round SSCC send.
        /// </summary>
        private Field _FechaRecepcionBancoSCC1 = new Field("EXPRPRIEN", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Banco / SSCC 1");
        /// <summary>
        /// The second-round SSCC receive date, paired with the second-round SSCC send.
        /// </summary>
        private Field _FechaRecepcionBancoSCC2 = new Field("EXPRSEGEN", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Recepción Banco / SSCC 2");
        
        /// <summary>
        /// Comunicación vía whastshspp
        /// </summary>        
        private Field _ComunicacionWhatshap = new Field("EXPWHATSH", System.Data.DbType.Int16, table: "DGTEXPEDI", label: "Comunicación via Whatshap");
        
        /// <summary>
        /// Fecha de entrada al archivo
        /// </summary>        
        private Field _FechaEntradaArchivo = new Field("EXPFENARC", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "_Fecha Entrada Archivo");
        
        /// <summary>
        /// Fecha de salida del archivo
        /// </summary>  
        private Field _FechaSalidaArchivo = new Field("EXPFSAARC", System.Data.DbType.DateTime, table: "DGTEXPEDI", label: "Fecha Salida Archivo");
        /// <summary>
        ///  Propiedad Protocolos
        /// </summary>
        private List<EntProtocoloRequest> _Protocolos = new List<EntProtocoloRequest>();

        /// <summary>
        /// Propiedad Observaciones
        /// </summary>
        private List<EntObservacionRequest> _Observaciones = new List<EntObservacionRequest>();

        /// <summary>
        /// Propiedad Reclamaciones
        /// </summary>
        private List<EntReclamacionRequest> _Reclamaciones = new List<EntReclamacionRequest>();

        /// <summary>
        /// Propiedad Ficheros
        /// </summary>
        private List<EntFicheroRequest> _Ficheros = new List<EntFicheroRequest>();

        /// <summary>
        /// Propiedad Seguimiento
        /// </summary>
        private List<EntSeguimientoRequest> _Seguimiento = new List<EntSeguimientoRequest>();

        /// <summary>
        /// Propiedad FincasRegistrales
        /// </summary>
        private List<EntFincaRegistralRequest> _FincasRegistrales = new List<EntFincaRegistralRequest>();

        /// <summary>
        /// Propiedad Provisiones
        /// </summary>
        private List<EntExpedienteProvisionRequest> _Provisiones = new List<EntExpedienteProvisionRequest>();

        /// <summary>
        /// Propiedad Personas
        /// </summary>
        private List<EntExpedientePersonaRequest> _Personas = new List<EntExpedientePersonaRequest>();

        /// <summary>
        /// Propiedad Factura
        /// </summary>
        private EntFacturaRequest _Factura = new EntFacturaRequest();
        #endregion

        #region "Constructor"

        //Sin parametros.Para model binder
        public EntExpedienteRequest(){ }


        /// <summary>
        /// Defaults such as the opening dates, the open state and the NULL codes are applied only
        /// when the caller asks for them. The parameterless constructor leaves every Field at its
        /// initial value.
        /// </summary>
        public EntExpedienteRequest(bool pSetDefaultValues)
        {           
            // When the flag is false, nothing is set at all, so every date and code keeps whatever
            // value the Field starts with.
            if(pSetDefaultValues)
                SetDefaultValues();
        }

        /// <summary>
        /// Builds a case that reads joined lookup data. Each flag adds one or more LEFT joins to
        /// RelationList, but some joins only make sense on top of others, so the nesting matters.
        /// Municipio is only honoured when Notario is also set. Zona is only honoured inside
        /// Oficina, and Territorial only inside Zona. Asistente and preparation employee are added
        /// only as a pair. A flag whose parent flag is false is silently ignored, so callers must
        /// set the whole chain, for example Oficina, Zona and Territorial together to get
        /// CodigoTerritorial.
        /// </summary>
        public EntExpedienteRequest(bool pLoadJoinProcedencia, bool pLoadJoinNotario, bool pLoadJoinOficina, bool pLoadJoinAsistente, bool pLoadJoinLugarFirma, bool pLoadJoinEmpleadoPreparacionFirma, bool pLoadJoinMunicipio, bool pLoadJoinZona, bool pLoadJoinTerritorial, bool pLoadJoinFactura)
        {
            #region "Notario"

            // The notary join has to exist before the municipality join below, because that join
            // takes its keys from DGTNOTARI columns.
            if (pLoadJoinNotario)
            {
                #region "Join: DGTEXPEDI.EXPNOTARI = DGTNOTARI.NOTCODIGO"

                // The key is the case's notary code against the notary table's own code. Using the
                // Field's DbFieldName rather than a literal keeps the join in step with the column
                // the class maps.
                var notarioConditions = new List<Condition>();
                notarioConditions.Add(new Condition(this._CodigoNotario.DbFieldName, "NOTCODIGO"));

                // This is a LEFT join, so a case with no notary (CodigoNotario left as DBNull by
                // SetDefaultValues) still comes back, with the notary columns empty.
                var notarioRelation = new Relation("DGTEXPEDI", TipoTablaBD.DGTNOTARI, RelationType.Left, notarioConditions);

                this.RelationList.Add(notarioRelation);

                #endregion

                // This only runs inside the notary block. The municipality is reached through the
                // notary's INE codes, which do not exist unless DGTNOTARI is already joined.
                if(pLoadJoinMunicipio)
                {
                    #region "Join: DGTNOTARI.INE_Poblacion = INTMUNICI."

                    // The municipality is identified by two columns, the town INE code and the
                    // province INE code. Matching on the town code alone could pick up a town with
                    // the same code in another province.
                    var municipioOficinaConditions = new List<Condition>();
                    municipioOficinaConditions.Add(new Condition(this._NotarioINEPoblacion.DbFieldName, "MUNCODINE"));
                    // This is the second half of the composite municipality key. Keep it together
                    // with the town code condition above.
                    municipioOficinaConditions.Add(new Condition(this._NotarioINEProvincia.DbFieldName, "MUNCODPRV"));
                    // No alias is given here, so NotarioPoblacion reads the bare MUNNOMBRE column
                    // from this join. The office municipality join below must therefore use an
                    // alias to avoid clashing with it.
                    var municipioOficinaRelation = new Relation(TipoTablaBD.DGTNOTARI, TipoTablaBD.INTMUNICI, RelationType.Left, municipioOficinaConditions);
                    this.RelationList.Add(municipioOficinaRelation);

                    #endregion
                }
            }

            #endregion

            #region "Oficina"

            // The office join and the office municipality join are always added together. Zona and
            // Territorial hang off this block.
            if(pLoadJoinOficina)
            {
                #region "Join: DGTEXPEDI.EXPOFICOD = DGTOFICIN.OFICODIGO"

                var oficinaConditions = new List<Condition>();
                // Office codes are matched together with the case's procedencia below, so the same
                // office code can exist under different procedencias.
                oficinaConditions.Add(new Condition(this._CodigoOficina.DbFieldName, "OFICODIGO"));
                // This second condition scopes the office to the case's procedencia. Without it, a
                // four-character office code shared by several procedencias would multiply the
                // case rows.
                oficinaConditions.Add(new Condition(this._CodigoProcedencia.DbFieldName, "OFICODPRO"));
                var oficinaRelation = new Relation("DGTEXPEDI", TipoTablaBD.DGTOFICIN, RelationType.Left, oficinaConditions);
                this.RelationList.Add(oficinaRelation);

                #endregion

                #region "Join: DGTOFICIN.INE_Poblacion = INTMUNICI."

                // The office municipality uses the same two-part INE key as the notary
                // municipality: town plus province.
                var municipioOficinaConditions = new List<Condition>();
                municipioOficinaConditions.Add(new Condition(this._OficinaINEPoblacion.DbFieldName, "MUNCODINE"));
                // The province column of the office has no Field in this class, so it is named
                // here as a literal. Renaming that column means changing this string by hand.
                municipioOficinaConditions.Add(new Condition("OFIINEPRO", "MUNCODPRV"));
                // The procedencia condition is repeated here so the municipality lookup runs
                // against the same procedencia-scoped office row as the join above.
                municipioOficinaConditions.Add(new Condition(this._CodigoProcedencia.DbFieldName, "OFICODPRO"));
                // The alias MUNOFI lets INTMUNICI be joined a second time next to the notary's
                // municipality join. OficinaPoblacion selects MUNOFI.MUNNOMBRE, so the alias text
                // must stay identical to that Field name.
                var municipioOficinaRelation = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTMUNICI + " AS MUNOFI", RelationType.Left, municipioOficinaConditions);
                this.RelationList.Add(municipioOficinaRelation);

                #endregion

                #region "Zona"

                // The zone comes from the office row, so this only runs when the office join above
                // is present.
                if(pLoadJoinZona)
                {
                    #region "Join: DGTOFICIN.oficodzona = dgtzonas.zonid"

                    var zonaConditions = new List<Condition>();
                    // The office's zone code is matched against the zone id.
                    zonaConditions.Add(new Condition(this._OficinaCodigoZona.DbFieldName, "ZONID"));
                    // Zones are also keyed by procedencia. OFICODPRO ties the zone to the office's
                    // procedencia, so the same zone id under two procedencias does not produce
                    // duplicate rows.
                    zonaConditions.Add(new Condition("OFICODPRO", "ZONPROID"));
                    var zonaRelation = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.DGTZONAS, RelationType.Left, zonaConditions);
                    this.RelationList.Add(zonaRelation);

                    #endregion

                    #region "Territorial"

                    // The territorial is read from the zone row, so it depends on both the office
                    // join and the zone join.
                    if (pLoadJoinTerritorial)
                    {
                        #region "Join: DGTZONAS.ZonProId = dgtterrit.tercodpro AND DGTZONAS.ZonCodTer = dgtterrit.tercodigo"

                        // The territorial table has a two-column key: the procedencia and the
                        // territorial code, both taken from the zone.
                        var territorialConditions = new List<Condition>();
                        // The procedencia column is carried down the chain case → office → zone →
                        // territorial. Every step repeats it so the lookups stay within one
                        // procedencia.
                        territorialConditions.Add(new Condition("ZONPROID", "TERCODPRO"));
                        territorialConditions.Add(new Condition("ZONCODTER", "TERCODIGO"));
                        var territorialRelation = new Relation(TipoTablaBD.DGTZONAS, TipoTablaBD.DGTTERRIT, RelationType.Left, territorialConditions);
                        this.RelationList.Add(territorialRelation);

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }

            #endregion

            #region "Procedencia"

            // Procedencia joins straight from the case on EXPPROCOD. It does not depend on any
            // other flag, and it fills Procedencia and ProcedenciaEntidad.
            if (pLoadJoinProcedencia)
            {
                #region "Join: DGTEXPEDI.EXPPROCOD = DGTPROCED.PROCODIGO"

                var procedenciaConditions = new List<Condition>();
                procedenciaConditions.Add(new Condition(this._CodigoProcedencia.DbFieldName, "PROCODIGO"));

                // This is a LEFT join, so a case whose procedencia code has no row in DGTPROCED is
                // still returned.
                var procedenciaRelation = new Relation("DGTEXPEDI", TipoTablaBD.DGTPROCED, RelationType.Left, procedenciaConditions);

                this.RelationList.Add(procedenciaRelation);

                #endregion
            }

            #endregion

            #region "Asistente"

            // Both employee joins are added only when both flags are true. Passing just one of
            // them adds neither join, and the assistant and preparation name fields then have no
            // source table.
            if (pLoadJoinAsistente && pLoadJoinEmpleadoPreparacionFirma)
            {
                #region "Join: INTTEMPLEA.EMLCODUSU = DGTEXPEDI.EXPASFUSU"

                // The assistant is joined on EXPASFUSU against the employee user code.
                var empleadoConditions = new List<Condition>();
                empleadoConditions.Add(new Condition(this._CodigoAsistente.DbFieldName, "ASISTENTE.EMLCODUSU"));

                // The alias ASISTENTE is needed because INTEMPLEA is joined twice. The NIF, name
                // and surname Fields of the assistant are written as ASISTENTE.column, so this
                // alias must match them exactly.
                var empleadoRelation = new Relation("DGTEXPEDI", TipoTablaBD.INTEMPLEA + " ASISTENTE", RelationType.Left, empleadoConditions);

                this.RelationList.Add(empleadoRelation);
                #endregion

                #region "Join: INTTEMPLEA.EMLCODUSU = DGTEXPEDI.EXPPRFUSU"

                // This is the second join to INTEMPLEA, this time for the employee who prepares
                // the signature (EXPPRFUSU).
                var preparacionFirma = new List<Condition>();
                preparacionFirma.Add(new Condition(this._CodigoEmpleadoPreparacion.DbFieldName, "PREPARACION.EMLCODUSU"));

                // The alias PREPARACION must match the Field names PREPARACION.EMLNOMBRE and
                // PREPARACION.EMLAPELLI. Those Fields also rename their columns to PRENOMBRE and
                // PREAPELLI, because otherwise they would come back under the same column names as
                // the assistant's.
                var preparacionRelation = new Relation("DGTEXPEDI", TipoTablaBD.INTEMPLEA + " PREPARACION", RelationType.Left, preparacionFirma);

                this.RelationList.Add(preparacionRelation);
                #endregion
            }

            #endregion

            #region "LugarFirma"

            // The signing place is resolved through the generic codifier table. CODDES_01 from
            // that row fills LugarFirma.
            if (pLoadJoinLugarFirma)
            {
                #region "Join: DGTEXPEDI.EXPLUGFIR = DGTCODIFI.CODCODIGO"

                // The case's signing place code is matched against the codifier code.
                var codificadorConditions = new List<Condition>();
                codificadorConditions.Add(new Condition(this._CodigoLugarFirma.DbFieldName, "CODCODIGO"));
                // The codifier table holds several families of codes. This condition compares
                // against a constant value rather than a column, and restricts the join to the
                // signing place family. Without it, the same code in another family would also
                // match and duplicate the case row.
                codificadorConditions.Add(new Condition("CODCODFAM", TipoFamiliaCodificador.TipoLugarFirma));

                var codificadorRelation = new Relation("DGTEXPEDI", TipoTablaBD.DGTCODIFI, RelationType.Left, codificadorConditions);

                this.RelationList.Add(codificadorRelation);

                #endregion
            }

            #endregion           

            #region "Factura"
            // The invoice join supplies ImporteBaseFactura and NumeroFactura, which are mapped to
            // DGTFACTURA.
            if (pLoadJoinFactura)
            {
                #region "Join: DGTEXPEDI.EXPNUMLIQ = DGTFACTURA.FACNUMFAC"

                var facturaConditions = new List<Condition>();
                // A case is linked to its invoice through its settlement number, which is stored
                // in the invoice number column.
                facturaConditions.Add(new Condition(this._NumeroLiquidacion.DbFieldName, "FACNUMFAC"));
                // Invoice numbers are only unique within a delegation, so the case's delegation is
                // part of the key. Dropping this condition could attach another delegation's
                // invoice with the same number.
                facturaConditions.Add(new Condition(this._Delegacion.DbFieldName, "FACDELEGA"));
                // Table names here are literal strings rather than TipoTablaBD members. They must
                // match the DbFieldName used by the invoice Fields ("DGTFACTURA").
                var facturaRelation = new Relation("DGTEXPEDI", "DGTFACTURA", RelationType.Left, facturaConditions);
                this.RelationList.Add(facturaRelation);

                #endregion
            }

            #endregion
            
            
        }

        /// <summary>
        /// This is the deserialization constructor required by ISerializable. Its values are
        /// restored through SetSerializedValues. The joins, and the defaults from SetDefaultValues,
        /// are not rebuilt here.
        /// </summary>
        protected EntExpedienteRequest(SerializationInfo info, StreamingContext context)
        {        
            this.SetSerializedValues(info, this);
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Obtiene o establece el valor del Código del expediente integral
        /// </summary>     
        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value;}
        }

        /// <summary>
        /// Obtiene o establece el valor del Número del expediente integral
        /// </summary>  
        [StringLengthValidator(20)]
        [DataMember]
        public Field Numero
        {
            get { return this._Numero; }
            set { this._Numero = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del Procedencia del expediente integral
        /// </summary>    
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            // The procedencia is both required and numeric. It takes part in the procedencia,
            // office, office municipality and, indirectly, zone joins.
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código del Notario del expediente integral
        /// </summary>    
        [IsNumericValidator]
        [DataMember]
        public Field CodigoNotario
        {
            get { return this._CodigoNotario; }
            set { this._CodigoNotario = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del Nombre del Notario del expediente integral
        /// </summary> 
        [StringLengthValidator(100)]
        [DataMember]
        public Field Notario
        {
            get { return this._Notario; }
            set { this._Notario = value; }
        }


        /// <summary>
        /// Obtiene o establece el valor de la Delegación del expediente integral
        /// </summary>  
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            // The delegation is required and is limited to 3 characters. It is marked as the
            // branch property, and it is also part of the invoice join key.
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del estado del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(25)]
        public Field Estado
        {
            get { return this._Estado; }
            set { this._Estado = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del nombre del cliente del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(100)]
        [Anonymize]
        public Field NombreCliente
        {
            // The client name is marked Anonymize, like the postal code, address, NIF and account
            // number of the client.
            get { return this._NombreCliente; }
            set { this._NombreCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del expediente origen del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(40)]
        public Field ExpedienteOrigen
        {
            get { return this._ExpedienteOrigen; }
            set { this._ExpedienteOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del número opcional
        /// </summary> 
        [DataMember]
        [StringLengthValidator(8)]
        public Field NumeroOpcional
        {
            get { return this._NumeroOpcional; }
            set { this._NumeroOpcional = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la referencia del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(80)]
        public Field ExpedienteBanco
        {
            get { return this._ExpedienteBanco; }
            set { this._ExpedienteBanco = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la fechaApertura del expediente integral
        /// </summary> 
        [DataMember]
        [DateFormatValidator]
        public Field FechaApertura
        {
            get { return this._FechaApertura; }
            set { this._FechaApertura = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de procedencia del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de oficina del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoOficina
        {
            // The office code is limited to 4 characters. It only identifies an office together
            // with CodigoProcedencia.
            get { return this._CodigoOficina; }
            set { this._CodigoOficina = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la oficina del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(100)]
        public Field Oficina
        {
            get { return this._Oficina; }
            set { this._Oficina = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la fechaEscritura del expediente integral
        /// </summary> 
        [DataMember]
        [DateFormatValidator]
        public Field FechaEscritura
        {
            get { return this._FechaEscritura; }
            set { this._FechaEscritura = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la fecha de recogida del notario del expediente integral
        /// </summary> 
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecogidaNotario
        {
            get { return this._FechaRecogidaNotario; }
            set { this._FechaRecogidaNotario = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la fechaLiquidacion del expediente integral
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaLiquidacion
        {
            get { return this._FechaLiquidacion; }
            set { this._FechaLiquidacion = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de la solicitud del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(20)]
        public Field CodigoSolicitud
        {
            get { return this._CodigoSolicitud; }
            set { this._CodigoSolicitud = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la fechaObtencion del expediente integral
        /// </summary> 
        [DataMember]
        [DateFormatValidator]
        public Field FechaObtencion
        {
            get { return this._FechaObtencion; }
            set { this._FechaObtencion= value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la fechaEncargo del expediente integral
        /// </summary> 
        [DataMember]
        [DateFormatValidator]
        public Field FechaEncargo
        {
            get { return this._FechaEncargo; }
            set { this._FechaEncargo = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del IVA de la familia en cuestion del expediente integral
        /// </summary> 
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeIVA
        {
            get { return this._PorcentajeIVA; }
            set { this._PorcentajeIVA = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la facturación del expediente integral
        /// </summary> 
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoFacturacion
        {
            get { return this._CodigoFacturacion; }
            set { this._CodigoFacturacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la referencia Hercules del expediente integral
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field ReferenciaHercules
        {
            get { return this._ReferenciaHercules; }
            set { this._ReferenciaHercules = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de inmobiliaria de procedencia
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoInmobiliariaProcedencia
        {
            get { return this._CodigoInmobiliariaProcedencia; }
            set { this._CodigoInmobiliariaProcedencia = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código del solicitante
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSolicitante
        {
            get { return this._CodigoSolicitante; }
            set { this._CodigoSolicitante = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de despacho
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDespacho
        {
            get { return this._CodigoDespacho; }
            set { this._CodigoDespacho = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del nombre del asistente que es apoderado
        /// </summary>
        [DataMember]
        public Field NombreAsistente
        {
            // Read through the ASISTENTE alias, so it is empty unless both employee flags were
            // set.
            get { return this._NombreAsistente; }
            set { this._NombreAsistente = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del apellido del asistente que es apoderado
        /// </summary>
        [DataMember]
        public Field ApellidosAsistente
        {
            get { return this._ApellidoAsistente; }
            set { this._ApellidoAsistente= value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la fecha de envio de la documentacion a la notaria
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioNotario
        {
            get { return this._FechaEnvioNotario; }
            set { this._FechaEnvioNotario = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor del importe recibido por provisión
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ProvisionRecibida
        {
            get { return this._ProvisionRecibida; }
            set { this._ProvisionRecibida = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor la operación es piloto
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field OperacionPiloto
        {
            get { return this._OperacionPiloto; }
            set { this._OperacionPiloto = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del número de liquidación del expediente integral
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroLiquidacion
        {
            // The settlement number, limited to 20 characters. It is also the invoice join key,
            // together with the delegation.
            get { return this._NumeroLiquidacion; }
            set { this._NumeroLiquidacion = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor de los datos del codificador
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field Datos
        {
            get { return this._Datos; }
            set { this._Datos = value; }
        }

        /// <summary>
        /// Obtiene o establece si es operación CAT o no
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field OperacionCAT
        {
            get { return this._OperacionCAT; }
            set { this._OperacionCAT = value; }
        }

        /// <summary>
        /// Obtiene o establece el código de la gestoría que realiza la tramitación 
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoGestoriaTramitacion
        {
            get { return this._CodigoGestoriaTramitacion; }
            set { this._CodigoGestoriaTramitacion = value; }
        }

        /// <summary>
        /// Obtiene o establece si el expediente tiene reclamaciones de deuda o no
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ReclamacionDeuda
        {
            get { return this._ReclamacionDeuda; }
            set { this._ReclamacionDeuda = value; }
        }

        /// <summary>
        /// Obtiene o establece el codigo del notario:CGN 
        /// </summary> 
        [DataMember]
        [StringLengthValidator(150)]
        public Field NotarioCodigoCGN
        {
            get { return this._NotarioCodigoCGN; }
            set { this._NotarioCodigoCGN = value; }
        }

        /// <summary>
        /// Obtiene o establece el código de la empresa
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return this._CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de modificación
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaModificacion
        {
            get { return this._FechaModificacion; }
            set { this._FechaModificacion = value; }
        }
        
              
        /// <summary>
        /// Obtiene o establece el NIF del Notario
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field NIFNotario
        {
            get { return this._NIFNotario; }
            set { this._NIFNotario = value; }
        }

        /// <summary>
        /// Obtiene o establece el Código de División
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDivision
        {
            get { return this._CodigoDivision; }
            set { this._CodigoDivision = value; }
        }

         /// <summary>
        /// Obtiene o establece el NIF del Asistente
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field NIFAsistente
        {
            get { return this._NifAsistente; }
            set { this._NifAsistente = value; }
        }

        /// <summary>
        /// Obtiene o establece el Código de Asistente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoAsistente
        {
            get { return this._CodigoAsistente; }
            set { this._CodigoAsistente = value; }
        }

        /// <summary>
        /// Obtiene o establece el código Postal del cliente
        /// </summary>
        [StringLengthValidator(5)]
        [Anonymize]
        [DataMember]
        public Field ClienteCodigoPostal
        {
            get { return this._ClienteCodigoPostal; }
            set { this._ClienteCodigoPostal = value; }
        }

        /// <summary>
        /// Obtiene o establece la poblacion del cliente
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field ClientePoblacion
        {
            get { return this._ClientePoblacion; }
            set { this._ClientePoblacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la dirección del cliente
        /// </summary>
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field ClienteDireccion
        {
            get { return this._ClienteDireccion; }
            set { this._ClienteDireccion = value; }
        }

        /// <summary>
        /// Obtiene o establece el NIF del cliente
        /// </summary>
        [StringLengthValidator(20)]
        [Anonymize]
        [DataMember]
        public Field ClienteNIF
        {
            get { return this._ClienteNIF; }
            set { this._ClienteNIF = value; }
        }

        /// <summary>
        /// Obtiene o establece el número de cuenta del cliente
        /// </summary>
        [StringLengthValidator(30)]
        [Anonymize]
        [DataMember]
        public Field ClienteNumeroCuenta
        {
            get { return this._ClienteNumeroCuenta; }
            set { this._ClienteNumeroCuenta = value; }
        }

        /// <summary>
        /// Obtiene o establece la provisión Total
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ProvisionTotal
        {
            get { return this._ProvisionTotal; }
            set { this._ProvisionTotal = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de la factura
        /// </summary>
        [DataMember]
        public Field FechaFactura
        {
            get { return this._FechaFactura; }
            set { this._FechaFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación SIF
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsSIF
        {
            // Like the other Es* flags, this is an Int32 column checked only for being numeric.
            // The validator does not restrict it to 0 or 1.
            get { return this._EsSIF; }
            set { this._EsSIF = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación CLB
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsCLB
        {
            get { return this._EsCLB; }
            set { this._EsCLB = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación COM
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsCOM
        {
            get { return this._EsCOM; }
            set { this._EsCOM = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de formalizado centro
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsFormalizadoCentro
        {
            get { return this._EsFormalizadoCentro; }
            set { this._EsFormalizadoCentro = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de put jalmelio
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsPUTJalmelio
        {
            get { return this._EsPUTJalmelio; }
            set { this._EsPUTJalmelio = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de puf jalmelio
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsPUFJalmelio
        {
            get { return this._EsPUFJalmelio; }
            set { this._EsPUFJalmelio = value; }
        }

        /// <summary>
        /// Obtiene o establece la operación de apoderamiento jalmelio
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsApoderamientoJalmelio
        {
            get { return this._EsApoderamientoJalmelio; }
            set { this._EsApoderamientoJalmelio = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de titulizado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsTitulizado
        {
            get { return this._EsTitulizado; }
            set { this._EsTitulizado = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es pyme
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsPyme
        {
            get { return this._EsPyme; }
            set { this._EsPyme = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es empleado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsOperacionEmpleado
        {
            get { return this._EsOperacionEmpleado; }
            set { this._EsOperacionEmpleado = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es autopromotor
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsAutoPromotor
        {
            get { return this._EsAutoPromotor; }
            set { this._EsAutoPromotor = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es obra
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsFaseObra
        {
            get { return this._EsFaseObra; }
            set { this._EsFaseObra = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es urgente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsUrgente
        {
            get { return this._EsUrgente; }
            set { this._EsUrgente = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es e-notario
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsENotario
        {
            get { return this._EsENotario; }
            set { this._EsENotario = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de e es palnova
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsPAlnova
        {
            get { return this._EsPAlnova; }
            set { this._EsPAlnova = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de reabrir deposito
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ReAbrirDeposito
        {
            get { return this._ReAbrirDeposito; }
            set { this._ReAbrirDeposito = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de es pendiente ampliacion
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field PendienteAmpliacion
        {
            get { return this._PendienteAmpliacion; }
            set { this._PendienteAmpliacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de no hacer 30/40
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field NoHacer3040
        {
            get { return this._NoHacer3040; }
            set { this._NoHacer3040 = value; }
        }

        /// <summary>
        /// Obtiene o establece la indicación de provisión banco
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ProvisionBanco
        {
            get { return this._ProvisionBanco; }
            set { this._ProvisionBanco = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código del lugar de firma
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field CodigoLugarFirma
        {
            get { return this._CodigoLugarFirma; }
            set { this._CodigoLugarFirma = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor del lugar de firma
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field LugarFirma
        {
            // Read from the codifier row of the signing place family, so it is empty unless the
            // LugarFirma join is loaded.
            get { return this._LugarFirma; }
            set { this._LugarFirma = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de la hora de la firma
        /// </summary>
        [DataMember]
        [StringLengthValidator(8)]
        public Field HoraFirma
        {
            get { return this._HoraFirma; }
            set { this._HoraFirma = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código INE de la población del notario
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field NotarioINEPoblacion
        {
            // The notary's town INE code allows 4 characters and the province code 2 characters.
            // Together they form the key of the notary municipality join.
            get { return this._NotarioINEPoblacion; }
            set { this._NotarioINEPoblacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código INE de la provincia del notario
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field NotarioINEProvincia
        {
            // The province half of the notary municipality key, limited to 2 characters.
            get { return this._NotarioINEProvincia; }
            set { this._NotarioINEProvincia = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la población de notario
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        public Field NotarioPoblacion
        {
            get { return this._NotarioPoblacion; }
            set { this._NotarioPoblacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de la zona de la oficina
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field OficinaCodigoZona
        {
            get { return this._OficinaCodigoZona; }
            set { this._OficinaCodigoZona = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código INE de la población de la oficina
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field OficinaINEPoblacion
        {
            get { return this._OficinaINEPoblacion
                ; }
            // The office's town INE code is one half of the MUNOFI join key. The province half is
            // the unmapped OFIINEPRO column.
            set { this._OficinaINEPoblacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la población de la oficina
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field OficinaPoblacion
        {
            // This value is read through the MUNOFI alias. It stays empty unless the office join
            // is loaded.
            get { return this._OficinaPoblacion; }
            set { this._OficinaPoblacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del Código Empleado que prepara la Firma
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpleadoPreparacion
        {
            get { return this._CodigoEmpleadoPreparacion; }
            set { this._CodigoEmpleadoPreparacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del Nombre del Empleado que prepara la Firma
        /// </summary>
        [DataMember]
        public Field NombreEmpleadoPreparacion
        {
            // Read as PRENOMBRE through the PREPARACION alias, so it is empty unless both employee
            // joins were added.
            get { return this._NombreEmpleadoPreparacion; }
            set { this._NombreEmpleadoPreparacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del Apellido del Empleado que prepara la Firma
        /// </summary>
        [DataMember]
        public Field ApellidoEmpleadoPreparacion
        {
            get { return this._ApellidoEmpleadoPreparacion; }
            set { this._ApellidoEmpleadoPreparacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código de zona
        /// </summary>
        [DataMember]
        public Field CodigoZona
        {
            // This is only populated when the Oficina and Zona joins are both loaded.
            get { return this._CodigoZona; }
            set { this._CodigoZona = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del código del territorial
        /// </summary>
        [DataMember]
        public Field CodigoTerritorial
        {
            // This is only populated when the Oficina, Zona and Territorial joins are all loaded.
            get { return this._CodigoTerritorial; }
            set { this._CodigoTerritorial = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor de la ficha de provisión
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field FichaProvision
        {
            get { return this._FichaProvision; }
            set { this._FichaProvision = value; }
        }

        /// <summary>
        /// Obtiene o establece es Comprador Hipotecario
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsHipotecarioComprador
        {
            // The Hércules flags map to Int16 columns, unlike the Int32 Es* flags above.
            get { return this._EsHipotecarioComprador; }
            set { this._EsHipotecarioComprador = value; }
        }

        /// <summary>
        /// Obtiene o establece es Subrogación al Acreedor
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsSubrogacionAcreedor
        {
            get { return this._EsSubrogacionAcreedor; }
            set { this._EsSubrogacionAcreedor = value; }
        }

        /// <summary>
        /// Obtiene o establece es el tipo de operación Hercules
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field OperacionHercules
        {
            get { return this._OperacionHercules; }
            set { this._OperacionHercules = value; }
        }

        /// <summary>
        /// Obtiene o establece si es es dotable
        /// </summary>
        [DataMember]
        [IsNumericValidator]        
        public Field EsDotable
        {
            get { return this._EsDotable; }
            set { this._EsDotable = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de la factura de colaboradores
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FacturaColaboradores
        {
            get { return this._FacturaColaboradores; }
            set { this._FacturaColaboradores = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha en que se realiza el cierre y revisión del expediente
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaCierreYRevision
        {
            get { return this._FechaCierreYRevision; }
            set { this._FechaCierreYRevision = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo de importe base de la factura
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteBaseFactura
        {
            // This comes from DGTFACTURA, so it is empty unless the invoice join is loaded and a
            // matching number and delegation exist.
            get { return this._ImporteBaseFactura; }
            set { this._ImporteBaseFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo de operación VIP
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field OperacionVIP
        {
            get { return this._OperacionVIP; }
            set { this._OperacionVIP = value; }
        }

        /// <summary>
        /// Obtiene o establece el usuario que bloquea el expediente
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field UsuarioBloqueo
        {
            get { return this._UsuarioBloqueo; }
            set { this._UsuarioBloqueo = value; }
        }

        /// <summary>
        /// Obtiene o establece el número del pedido
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field NumeroPedido
        {
            get { return this._NumeroPedido; }
            set { this._NumeroPedido = value; }
        }

        /// <summary>
        /// Obtiene o establece la línea de factura del pedido
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field LineaFactura
        {
            get { return this._LineaFactura; }
            set { this._LineaFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el Entidad del activo inmobiliario
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Entidad
        {
            get { return this._Entidad; }
            set { this._Entidad = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre del activo inmobiliario
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        /// <summary>
        /// Obtiene o establece el número de factura
        /// </summary>
        [DataMember]
        public Field NumeroFactura
        {
            // This also comes from DGTFACTURA, and is filled only by the invoice join.
            get { return this._NumeroFactura; }
            set { this._NumeroFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de servicio del inmueble
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoServicioInmueble
        {
            get { return this._TipoServicioInmueble; }
            set { this._TipoServicioInmueble = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de la provision
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field DetalleProvisionTipo
        {
            get { return this._DetalleProvisionTipo; }
            set { this._DetalleProvisionTipo = value; }
        }


        /// <summary>
        /// Obtiene o establece la fecha de la provision
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field DetalleProvisionFecha
        {
            get { return this._DetalleProvisionFecha; }
            set { this._DetalleProvisionFecha = value; }
        }


        /// <summary>
        /// Obtiene o establece el importe de la provision
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field DetalleProvisionImporte
        {
            get { return this._DetalleProvisionImporte; }
            set { this._DetalleProvisionImporte = value; }
        }


        /// <summary>
        /// Obtiene o establece el modificador de la provision
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field DetalleProvisonModificadoPor
        {
            get { return this._DetalleProvisonModificadoPor; }
            set { this._DetalleProvisonModificadoPor = value; }
        }


        /// <summary>
        /// Obtiene o establece el texto de la provision
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field DetalleProvisonObservacion
        {
            get { return this._DetalleProvisonObservacion; }
            set { this._DetalleProvisonObservacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la procedencia de la entidad
        /// </summary>
        [DataMember]
        public Field ProcedenciaEntidad
        {
            get { return this._ProcedenciaEntidad; }
            set { this._ProcedenciaEntidad = value; }
        }

        /// <summary>
        /// Obtiene o establece la marca que indica operación de riesgo
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field OperacionDeRiesgo
        {
            get { return this._OperacionDeRiesgo; }
            set { this._OperacionDeRiesgo = value; }
        }

        /// <summary>
        /// Obtiene o establece el código de tipo de expediente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipoExpediente
        {
            get { return this._CodigoTipoExpediente; }
            set { this._CodigoTipoExpediente = value; }
        }

        /// <summary>
        /// Obtiene o establece los gastos de administración
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field GastosAdministracion
        {
            get { return this._GastosAdministracion; }
            set { this._GastosAdministracion = value; }
        }

        /// <summary>
        /// Obtiene o establece si es apoderado verbal
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsApoderadoVerbal
        {
            get { return this._EsApoderadoVerbal; }
            set { this._EsApoderadoVerbal = value; }
        }

        /// <summary>
        /// Obtiene o establece si el asistente a las firmas es el apoderado o no
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field AsistenteAFirmasEsApoderado
        {
            get { return this._AsistenteAFirmasEsApoderado; }
            set { this._AsistenteAFirmasEsApoderado = value; }
        }

        /// <summary>
        /// Obtiene o establece el número de factura agrupada
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroFacturaAgrupada
        {
            get { return this._NumeroFacturaAgrupada; }
            set { this._NumeroFacturaAgrupada = value; }
        }

        /// <summary>
        /// Obtiene o establece el teléfono del cliente
        /// </summary>
        [StringLengthValidator(25)]
        [DataMember]
        public Field TelefonoCliente
        {
            get { return this._TelefonoCliente; }
            set { this._TelefonoCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de protocolos
        /// </summary>
        [DataMember]
        public List<EntProtocoloRequest> Protocolos
        {
            // The child lists start empty rather than null, but the setter accepts null, so
            // readers should not assume a list is always present.
            get { return this._Protocolos; }
            set { this._Protocolos = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de observaciones
        /// </summary>
        [DataMember]
        public List<EntObservacionRequest> Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de reclamaciones
        /// </summary>
        [DataMember]
        public List<EntReclamacionRequest> Reclamaciones
        {
            get { return this._Reclamaciones; }
            set { this._Reclamaciones = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de ficheros
        /// </summary>
        [DataMember]
        public List<EntFicheroRequest> Ficheros
        {
            get { return this._Ficheros; }
            set { this._Ficheros = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de seguimiento
        /// </summary>
        [DataMember]
        public List<EntSeguimientoRequest> Seguimiento
        {
            get { return this._Seguimiento; }
            set { this._Seguimiento = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de fincas registrales
        /// </summary>
        [DataMember]
        public List<EntFincaRegistralRequest> FincasRegistrales
        {
            get { return this._FincasRegistrales; }
            set { this._FincasRegistrales = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de provisiones
        /// </summary>
        [DataMember]
        public List<EntExpedienteProvisionRequest> Provisiones
        {
            get { return this._Provisiones; }
            set { this._Provisiones = value; }
        }

        /// <summary>
        /// Obtiene o establece la lista de personas
        /// </summary>
        [DataMember]
        public List<EntExpedientePersonaRequest> Personas
        {
            get { return this._Personas; }
            set { this._Personas = value; }
        }
        
        /// <summary>
        /// Obtiene o establece la factura
        /// </summary>
        [DataMember]
        public EntFacturaRequest Factura
        {
            // The invoice object starts as a new empty instance. It is separate from the invoice
            // columns that are read through the join.
            get { return this._Factura; }
            set { this._Factura = value; }
        }

        /// <summary>
        /// Obtiene o establece Gastos Banco
        /// </summary>
        [DataMember]
        public Field GastosBanco
        {
            // This maps to an Int16 column and has no validator, so non-numeric input is not
            // rejected at this level.
            get { return this._GastosBanco; }
            set { this._GastosBanco = value; }
        }

        /// <summary>
        /// Obtiene o establece Gastos Cliente
        /// </summary>
        [DataMember]
        public Field GastosCliente
        {
            get { return this._GastosCliente; }
            set { this._GastosCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el Número Expediente Origen Novación
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroOnC
        {
            get { return this._NumeroOnC; }
            set { this._NumeroOnC = value; }
        }

        /// <summary>
        /// Obtiene o establece el código de la notaria
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoNotaria
        {
            get { return this._CodigoNotaria; }
            set { this._CodigoNotaria = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al CUR
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioCUR
        {
            get { return this._FechaEnvioCUR; }
            set { this._FechaEnvioCUR = value; }
        }

        /// <summary>
        /// Obtiene o establece la delegación de la firma
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field DelegacionFirma
        {
            get { return this._DelegacionFirma; }
            set { this._DelegacionFirma = value; }
        }
        
        /// <summary>
        /// Obtiene o establece si hay asistencia en la firma
        /// </summary>
        [DataMember]
        public Field SinAsistenciaFirma
        {
            // This maps to an Int16 column and has no validator.
            get { return this._SinAsistenciaFirma; }
            set { this._SinAsistenciaFirma = value; }
        }

        /// <summary>
        /// Obtiene o establece si es cliente único de honorarios y suplidos
        /// </summary>
        [DataMember]
        public Field ClienteUnico
        {
            get { return this._ClienteUnico; }
            set { this._ClienteUnico = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al banco/oficina
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioBancoOficina
        {
            get { return this._FechaEnvioBancoOficina; }
            set { this._FechaEnvioBancoOficina = value; }
        }
        
        /// <summary>
        /// Obtiene o establece la fecha de recepción del banco/oficina
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionBancoOficina
        {
            get { return this._FechaRecepcionBancoOficina; }
            set { this._FechaRecepcionBancoOficina = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al banco/oficina
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioBancoOficina2
        {
            get { return this._FechaEnvioBancoOficina2; }
            set { this._FechaEnvioBancoOficina2 = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepción del banco/oficina
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionBancoOficina2
        {
            get { return this._FechaRecepcionBancoOficina2; }
            set { this._FechaRecepcionBancoOficina2 = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al banco/ssocial
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioBancoSCC2
        {
            get { return this._FechaEnvioBancoSCC2; }
            set { this._FechaEnvioBancoSCC2 = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al banco/ssocial
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioBancoSCC1
        {
            get { return this._FechaEnvioBancoSCC1; }
            set { this._FechaEnvioBancoSCC1 = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepcion del banco/ssocial
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionBancoSCC1
        {
            get { return this._FechaRecepcionBancoSCC1; }
            set { this._FechaRecepcionBancoSCC1 = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepcion del banco/ssocial
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionBancoSCC2
        {
            get { return this._FechaRecepcionBancoSCC2; }
            set { this._FechaRecepcionBancoSCC2 = value; }
        }
        /// <summary>
        /// Obtiene o establece la fecha de envio al Cliente
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioCliente
        {
            get { return this._FechaEnvioCliente; }
            set { this._FechaEnvioCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepción del Cliente
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionCliente
        {
            get { return this._FechaRecepcionCliente; }
            set { this._FechaRecepcionCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio al Centro de Formalizacion
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioCFormalizacion
        {
            get { return this._FechaEnvioCFormalizacion; }
            set { this._FechaEnvioCFormalizacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepción del Centro de Formalizacion
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionCFormalizacion
        {
            get { return this._FechaRecepcionCFormalizacion; }
            set { this._FechaRecepcionCFormalizacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de envio a la Delegacion
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioDelegacion
        {
            get { return this._FechaEnvioDelegacion; }
            set { this._FechaEnvioDelegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de recepción de la Delegacion
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionDelegacion
        {
            get { return this._FechaRecepcionDelegacion; }
            set { this._FechaRecepcionDelegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece si el expediente es originario de la agenda ATACAS
        /// </summary>
        [DataMember]
        public Field EsExpedienteAtacas
        {
            // This maps to an Int16 column, and unlike most flags it has no numeric validator.
            get { return this._EsExpedienteAtacas; }
            set { this._EsExpedienteAtacas = value; }
        }

        /// <summary>
        /// Obtiene o establece si el expediente ha sido comunicado a través de WhatsH
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ComunicacionWhatshap
        {
            get { return this._ComunicacionWhatshap; }
            set { this._ComunicacionWhatshap = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de entrada al archivo
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEntradaArchivo
        {
            get { return this._FechaEntradaArchivo; }
            set { this._FechaEntradaArchivo = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha de salida del archivo
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaSalidaArchivo
        {
            get { return this._FechaSalidaArchivo; }
            set { this._FechaSalidaArchivo= value; }
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Serialization demands the SerializationFormatter permission, so callers without it
        /// cannot extract the Field values through GetObjectData.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization is handed to the base model. It is the counterpart of
            // SetSerializedValues in the protected constructor, so both must cover the same
            // members.
            this.Serialize(info, this);
        }

        /// <summary>
        /// This is a direct cast. A GenericModel that is not an EntExpedienteRequest throws
        /// InvalidCastException, and null is returned as null.
        /// </summary>
        public EntExpedienteRequest CastBaseType(GenericModel o)
        {
            return (EntExpedienteRequest)o;
        }

        /// <summary>
        /// This is an upcast, so it always succeeds. A null argument comes back as null.
        /// </summary>
        public GenericModel CastToBaseType(EntExpedienteRequest o)
        {
            return (GenericModel)o;
        }

        /// <summary>
        /// This fills a new case with starting values after the base defaults, which run first and
        /// can therefore be overridden here.
        /// </summary>
        protected override void SetDefaultValues()
        {
            // The base defaults must run before the assignments below. Otherwise they could
            // overwrite the case-specific values.
            base.SetDefaultValues();
            // The opening, modification and commission dates all take the current local time, read
            // separately. The three values can therefore differ by a few ticks.
            this.FechaApertura.Value = DateTime.Now;
            this.FechaModificacion.Value = DateTime.Now;
            this.FechaEncargo.Value = DateTime.Now;
            // This is the exact text stored for a newly opened case, brackets and inner spaces
            // included. It is 12 characters long, within the 25 allowed on Estado. Any comparison
            // against the state must use the same literal.
            this.Estado.Value = "[ Abierto ]";
            // A new case starts in division 1.
            this.CodigoDivision.Value = 1;
            // The optional foreign codes are set to DBNull.Value explicitly, so they are written
            // as database NULL. A LEFT join then finds no notary, assistant and so on, where an
            // empty or zero value would try to match one.
            this.CodigoNotario.Value = DBNull.Value;
            this.CodigoAsistente.Value = DBNull.Value;
            // The preparation employee is also NULL. With both employee joins loaded, its name and
            // surname come back empty.
            this.CodigoEmpleadoPreparacion.Value = DBNull.Value;
            this.CodigoSolicitud.Value = DBNull.Value;
            this.CodigoSolicitante.Value = DBNull.Value;
            this.CodigoInmobiliariaProcedencia.Value = DBNull.Value;
            this.CodigoTipoExpediente.Value = DBNull.Value;
            // The notary office code is cleared in the same way as the notary code itself.
            this.CodigoNotaria.Value = DBNull.Value;
        }

        #endregion
    }
}
