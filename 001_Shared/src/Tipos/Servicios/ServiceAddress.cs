/*
 * Defines a catalogue of string values, one per public constant, that name the service addresses
 * used by the rest of the program. ServiceAddress derives from TipoBaseString<ServiceAddress> and
 * adds only these constants and an empty parameterless constructor. Each constant is a
 * compile-time literal read as ServiceAddress.Name without an instance, and C# copies const values
 * into every assembly that references them, so a changed value reaches a consumer only after that
 * consumer is rebuilt. Most values repeat their member name, but some differ in case, spelling or
 * wording and some are shared by two members, so code that works with the string must use the
 * exact literal written here.
 */
using System;

namespace Shared.Tipos.Servicios
{
    /// <summary>
    /// The class passes itself as the generic argument of TipoBaseString, so anything that base
    /// declares in terms of its type parameter is typed as ServiceAddress here. All members below
    /// are const, which makes them implicitly static and usable wherever C# requires a constant,
    /// such as switch case labels and attribute arguments.
    /// </summary>
    public class ServiceAddress : TipoBaseString<ServiceAddress>
    {
        /// <summary>
        /// The value starts with a lower-case letter while the member name does not; other members
        /// with lower-case values include Fichero, Acto, CalendarioPDG, OrganismoOficial, Entidad
        /// and ConfiguracionAperturaAutomatica. Under an ordinal, case-sensitive comparison "login"
        /// and "Login" are different strings, so a caller must pass this constant or the exact
        /// literal.
        /// </summary>
        public const String Login = "login";
        public const String GrupoAcceso = "GrupoAcceso";
        public const String Calendario = "Calendario";
        public const String Procedencia = "Procedencia";
        public const String ProcedenciaDelegacion = "ProcedenciaDelegacion";
        public const String Oficina = "Oficina";
        public const String Noticia = "Noticia";
        public const String Despacho = "Despacho";
        public const String Expediente = "Expediente";
        public const String Encargo = "Encargo";
        public const String LogCrur = "LogCrur";
        /// <summary>
        /// Here too the value is lower case ("fichero"), while the related FicheroCarpeta and
        /// CategoriaFichero values keep an upper-case F. Any case-sensitive test that looks for
        /// "Fichero" inside a value therefore matches those two but not this one.
        /// </summary>
        public const String Fichero = "fichero";
        /// <summary>
        /// Lower-case value, like Fichero just above; the member name alone does not show how the
        /// value is cased.
        /// </summary>
        public const String Acto = "acto";
        public const String GrupoAccion = "GrupoAccion";
        public const String BaseLegal = "BaseLegal";
        public const String MateriaConsultaLegal = "MateriaConsultaLegal";
        public const String ConsultaLegal = "ConsultaLegal";
        public const String Provincia = "Provincia";
        public const String Adjudicaciones = "Adjudicaciones";
        public const String Documento = "Documento";
        public const String DelegacionCentralizada = "DelegacionCentralizada";
        public const String TipoImpositivo = "TipoImpositivo";
        public const String Tarifa = "Tarifa";
        public const String TarifaProvision = "TarifaProvision";
        /// <summary>
        /// The value begins with a lower-case "c", unlike Calendario ("Calendario") and
        /// CalendarioEmpleado; under case-sensitive comparison "calendarioPDG" does not start with
        /// "Calendario".
        /// </summary>
        public const String CalendarioPDG = "calendarioPDG";
        public const String ProvisionHistoricoGeneral = "ProvisionHistoricoGeneral";
        public const String DraraTia = "DraraTia";
        public const String Norvalia = "Norvalia";
        public const String ProcedenciaPDG = "ProcedenciaPDG";
        public const String AccionSeguridad = "AccionSeguridad";
        public const String Usuario = "Usuario";
        public const String Grupo = "Grupo";
        public const String EntidadSeguridad = "EntidadSeguridad";
        public const String Actividad = "Actividad";
        public const String TablaEquivalencia = "TablaEquivalencia";
        public const String LimiteXRT = "LimiteXRT";
        public const String Acceso = "Acceso";
        public const String TipoNotaRegistral = "TipoNotaRegistral";
        public const String InformeModalidades = "InformeModalidades";
        public const String InformeFacturacion = "InformeFacturacion";
        /// <summary>
        /// The value is spelled "InformePendientesEscritorio" while the member name reads
        /// "InformePendientesEscitorio"; anyone searching for the stored or transmitted string has
        /// to search for the value, not the member name.
        /// </summary>
        public const String InformePendientesEscitorio = "InformePendientesEscritorio";
        public const String InformeProcesosActivos = "InformeProcesosActivos";
        public const String PeticionNotaSimple = "PeticionNotaSimple";
        public const String UnidadPoblacional = "UnidadPoblacional";
        public const String ExportacionXRT = "ExportacionXRT";
        public const String PagoLinea = "PagoLinea";
        public const String ListadoControlConceptosXRT = "ListadoControlConceptosXRT";
        public const String EnvioDocumentacion = "EnvioDocumentacion";
        public const String ExportacionA9 = "ExportacionA9";
        public const String Empresa = "Empresa";
        public const String Empleado = "Empleado";
        public const String Cuenta = "Cuenta";
        public const String CuentaEmpresa = "CuentaEmpresa";
        public const String Producto = "Producto";
        public const String Protocolo = "Protocolo";
        public const String Registro = "Registro";
        public const String Notario = "Notario";
        public const String Proveedor = "Proveedor"; 
        public const String ZonaPDG = "ZonaPDG";
        public const String Informe600 = "Informe600";
        public const String Municipio = "Municipio";
        public const String Carpeta = "Carpeta";
        public const String Configuracion = "Configuracion";
        public const String GrupoEntidad = "GrupoEntidad";
        public const String UsuarioDetalle = "UsuarioDetalle";
        public const String Observacion="Observacion";
        public const String GARLATORPrazo = "GARLATORPrazo";
        public const String ColaboradorGARLATOR = "ColaboradorGARLATOR";
        public const String Delegacion = "Delegacion";
        public const String FicheroCarpeta = "FicheroCarpeta";
        public const String DelegacionIVA = "DelegacionIVA";
        /// <summary>
        /// The value "SolicitadoresForzarNovedades" is longer than the member name and uses
        /// different wording, so the name does not reveal the string that is actually used.
        /// </summary>
        public const String SolicitadoresForce = "SolicitadoresForzarNovedades";
        public const String Hercules = "Hercules";
        public const String SyraDexSolicitudFondos = "SyraDexSolicitudFondos";
        public const String DraveTroLote = "DraveTroLote";
        public const string SyraDexGastosAdministracion = "SyraDexGastosAdministracion";
        public const String IdentificacionFiscalAEAT = "IdentificacionFiscalAEAT";
        public const String IntercambioDatosGENoa = "IntercambioDatosGENoa";
        public const String CategoriaFichero = "CategoriaFichero";
        public const String ProcedenciaCategoriaFichero = "ProcedenciaCategoriaFichero";
        public const String PedidoSolicitadoria = "PedidoSolicitadoria";
        public const String Testamentaria = "Testamentaria";
        public const String NotificacionesSolicitadoria = "NotificacionesSolicitadoria";
        /// <summary>
        /// This and the next member extend the NotificacionesSolicitadoria value with a suffix,
        /// giving three distinct strings that share a common start; an exact comparison tells them
        /// apart, but a prefix test on "NotificacionesSolicitadoria" would match all three.
        /// </summary>
        public const String NotificacionesSolicitadoriaStreamed = "NotificacionesSolicitadoriaStreamed";
        public const String NotificacionesSolicitadoriaW35toW65 = "NotificacionesSolicitadoriaW35toW65";
        public const String GARLATORHistoricoPedido = "GARLATORHistoricoPedido";
        public const String LogEncargoWeb = "LogEncargoWeb";
        public const String ComentarioGARLATOR = "ComentarioGARLATOR";
        public const String OficinaPDG = "OficinaPDG";
        public const String TipoOperacionComplementaria = "TipoOperacionComplementaria";
        /// <summary>
        /// The member TipoImpuesto holds "MaestroTipoImpuesto", while the literal "TipoImpuesto"
        /// belongs to TipoImpuestoCL further down. For example, a caller that passes the text
        /// "TipoImpuesto" reaches the TipoImpuestoCL address, not this one.
        /// </summary>
        public const String TipoImpuesto = "MaestroTipoImpuesto";
        public const String SiglasVia = "SiglasVia";
        public const String ComunidadAutonoma = "ComunidadAutonoma";
        public const String TipoIngresosIndebidos = "TipoIngresosIndebidos";
        public const String Gestoria = "Gestoria";
        public const String GestoriaCuenta = "GestoriaCuenta";
        public const String ServicioCentral = "ServicioCentral";
        public const String TarifaProveedor = "TarifaProveedor";
        /// <summary>
        /// Same pattern as TipoImpuesto: SubTipoImpuesto holds "MaestroSubTipoImpuesto", and the
        /// plain "SubTipoImpuesto" string belongs to SubTipoImpuestoCL.
        /// </summary>
        public const String SubTipoImpuesto = "MaestroSubTipoImpuesto";
        public const String Proceso = "Proceso";
        public const String FacturacionDormeLor = "FacturacionDormeLor";
        public const String Division = "Division";
        public const String Tasadora = "Tasadora";
        /// <summary>
        /// Fully lower-case value ("organismooficial"), while OrganismoOficialCuenta on the next
        /// line keeps mixed case. Under case-sensitive comparison the first is therefore not a
        /// prefix of the second.
        /// </summary>
        public const String OrganismoOficial = "organismooficial";
        public const String OrganismoOficialCuenta = "OrganismoOficialCuenta";
        /// <summary>
        /// Lower-case value "entidad"; the other values that contain Entidad, such as
        /// "EntidadSeguridad" and "GrupoEntidad", use an upper-case E.
        /// </summary>
        public const String Entidad = "entidad";
        public const String Claves = "Claves";
        public const String JuzgadoCuenta = "JuzgadoCuenta";
        public const String Juzgado = "Juzgado";
        public const String RegistroCuenta = "RegistroCuenta";
        public const String AmbitoCompetencialRegistro = "AmbitoCompetencialRegistro";
        public const String ArchivoCarpeta = "ArchivoCarpeta";
        public const String Archivo = "Archivo";
        public const String ArchivoExpediente = "ArchivoExpediente";
        public const String CotejoNotas = "CotejoNotas";
        public const String NotarioCuenta = "NotarioCuenta";
        public const String Pais = "Pais";
        public const String Notaria = "Notaria";
        public const String ZonaNotaria = "ZonaNotaria";
        public const String Inmobiliaria = "Inmobiliaria";
        public const String ItemCotejo = "ItemCotejo";
        public const String InmobiliariaProcedencia = "InmobiliariaProcedencia";
        public const String TipoSubsanacion = "TipoSubsanacion";
        public const String SeguimientoA9 = "SeguimientoA9";
        public const String ProcedenciaItemCotejo = "ProcedenciaItemCotejo";
        public const String OficinaLiquidadoraCuenta = "OficinaLiquidadoraCuenta";
        public const String OficinaLiquidadoraAmbCompetencial = "OficinaLiquidadoraAmbCompetencial";
        public const String OficinaLiquidadora = "OficinaLiquidadora";
        public const String Solicitante = "Solicitante";
        public const String Seguro = "Seguro";
        public const String ConceptoCobro = "ConceptoCobro";
        public const String Contacto = "Contacto";
        public const String ProcedenciaTerritorial = "ProcedenciaTerritorial";
        public const String Canal = "Canal";
        public const String Servicio = "Servicio";
        public const String CentroFormalizacion = "CentroFormalizacion";
        public const String CentroFormalizacionCuenta = "CentroFormalizacionCuenta";
        public const String ParteNotaria = "ParteNotaria";
        public const String TasadoraProcedencia = "TasadoraProcedencia";
        public const String CentroFormalizacionOficina = "CentroFormalizacionOficina";
        public const String ActividadDelegacionUsuario = "ActividadDelegacionUsuario";
        public const String LogFicherosIntranet = "LogFicherosIntranet";
        public const String GastoAnticipo = "GastoAnticipo";
        public const String RecuperacionPosesion = "RecuperacionPosesion";
        public const String Calidad = "Calidad";
        public const String IndicadorCalidad = "IndicadorCalidad";
        public const String RecuperacionSeguimiento = "RecuperacionSeguimiento";
        public const String RecuperacionDeudor = "RecuperacionDeudor";
        public const String RecuperacionTipoFinca = "RecuperacionTipoFinca";
        public const String SituacionJuridicaFinca = "SituacionJuridicaFinca";
        public const String SituacionPosesoria = "SituacionPosesoria";
        public const String SituacionPrePosesoria = "SituacionPrePosesoria";
        public const String SituacionComercial = "SituacionComercial";
        public const String ProcedenciaRecuperacionTipoFinca = "ProcedenciaRecuperacionTipoFinca";
        public const String ProcedenciaSituacionJuridicaFinca = "ProcedenciaSituacionJuridicaFinca";
        public const String ProcedenciaSituacionComercial = "ProcedenciaSituacionComercial";
        public const String ProcedenciaSituacionPosesoria = "ProcedenciaSituacionPosesoria";
        public const String ProcedenciaSituacionNegociacion = "ProcedenciaSituacionNegociacion";
        public const String ProcedenciaSituacionContactoLetrado = "ProcedenciaSituacionContactoLetrado";
        /// <summary>
        /// Unlike the neighbouring Procedencia members, whose values keep the "Procedencia" prefix
        /// (for example "ProcedenciaSituacionComercial"), this value is just "Suplido". A filter on
        /// values starting with "Procedencia" would leave it out.
        /// </summary>
        public const String ProcedenciaSuplido = "Suplido";
        public const String SituacionNegociacion = "SituacionNegociacion";
        public const String SituacionContactoLetrado = "SituacionContactoLetrado";
        public const String CostesNotas = "CostesNotas";
        public const String UnidadDelegacion = "UnidadDelegacion";
        public const String DocumentoNomenclatura = "DocumentoNomenclatura";
        public const String ProcedenciaPresupuesto = "ProcedenciaPresupuesto";
        public const String IndicadorTipo = "IndicadorTipo";
        public const String IndicadorSubTipo = "IndicadorSubTipo";
        public const String GrupoItemCotejo = "GrupoItemCotejo";
        public const String Sinfonia = "Sinfonia";
        public const String ProcedenciaRecuperacionEstado = "ProcedenciaRecuperacionEstado";
        public const String ErroresItemCotejo = "ErroresItemCotejo";
        public const String RecuperacionEstado = "RecuperacionEstado";
        public const String Presupuesto = "Presupuesto";
        public const String TipoBien = "TipoBien";
        /// <summary>
        /// Several constants come in pairs where the second value adds "CCAA" to the first, as here
        /// with "TipoBien" and "TipoBienCCAA". Each pair is made of two separate strings, so
        /// choosing the wrong member of a pair gives a different address rather than an error.
        /// </summary>
        public const String TipoBienCCAA = "TipoBienCCAA";
        public const String Parentesco = "Parentesco";
        public const String ParentescoCCAA = "ParentescoCCAA";
        public const String GrupoParentesco = "GrupoParentesco";
        public const String GrupoParentescoCCAA = "GrupoParentescoCCAA";
        public const String Tramos = "Tramos";
        public const String TituloSucesorio = "TituloSucesorio";
        public const String ParentescoGrupoParentescoCCAA = "ParentescoGrupoParentescoCCAA";
        public const String GrupoTipoBien = "GrupoTipoBien";
        public const String GrupoTipoBienCCAA = "GrupoTipoBienCCAA";
        public const String Zona = "Zona";
        public const String SiglaProcedencia = "SiglaProcedencia";
        public const String ConceptoAdquisicion = "ConceptoAdquisicion";
        public const String TipoEstadoCivil = "TipoEstadoCivil";
        public const String CoeficienteMultiplicador = "CoeficienteMultiplicador";
        public const String TipoRegimenMatrimonial = "TipoRegimenMatrimonial";
        public const String TipoSucesion = "TipoSucesion";
        public const String TipoSucesionCCAA = "TipoSucesionCCAA";
        public const String TipoUsufructo = "TipoUsufructo";
        public const String TipoRegimenMatrimonialCCAA = "TipoRegimenMatrimonialCCAA";
        public const String TipoEstadoCivilCCAA = "TipoEstadoCivilCCAA";
        public const String ConceptoAdquisicionComunidadAutonoma = "ConceptoAdquisicionComunidadAutonoma";
        public const String TestamentariaBien = "TestamentariaBien";
        public const String CausaHabiente = "CausaHabiente";
        public const String TipoServicio = "TipoServicio";
        public const String GrupoServicio = "GrupoServicio";
        public const String ServicioInmuebles = "ServicioInmuebles";
        public const String TipoUsufructoCCAA = "TipoUsufructoCCAA";
        public const String TipoCaptacion = "TipoCaptacion";
        public const String TipoEstadoComercial = "TipoEstadoComercial";
        public const String GrupoServicioProcedencia = "GrupoServicioProcedencia";
        public const String Comunidad = "Comunidad";
        public const String Inmueble = "Inmueble";
        public const String GrupoReduccion = "GrupoReduccion";
        public const String GrupoServicioProcedenciaProveedor = "GrupoServicioProcedenciaProveedor";
        public const String Rappel = "Rappel";
        public const String Reduccion = "Reduccion";
        /// <summary>
        /// The value "Gestion" is the same as the value of the Gestion constant a few lines below.
        /// Once passed around as a string the two are indistinguishable. Putting both as case
        /// labels in one switch is a compile-time error, because C# rejects duplicate case values.
        /// </summary>
        public const String InmuebleGestion = "Gestion";
        public const String ReduccionCCAA = "ReduccionCCAA";
        public const String Minusvalia = "Minusvalia";
        public const String ViviendaFamiliar = "ViviendaFamiliar";
        public const String DevengoGasto = "DevengoGasto";
        public const String TipoEstadoGestion = "TipoEstadoGestion";
        /// <summary>
        /// Shares the value "Gestion" with InmuebleGestion, so any lookup keyed on the string
        /// returns the same entry for both members.
        /// </summary>
        public const String Gestion = "Gestion";
        public const String Recargo = "Recargo";
        public const String InteresDemora = "InteresDemora";
        public const String SeguimientoGestionInmueble = "SeguimientoGestionInmueble";
        public const String ClienteInmueble = "ClienteInmueble";
        public const String TarifaTestamentaria = "TarifaTestamentaria";
        public const String ReduccionIncompatible = "ReduccionIncompatible";
        /// <summary>
        /// The member name is plural but the value is the singular "Bonificacion". The next
        /// constant, BonificacionesEscalado, keeps the plural in its value.
        /// </summary>
        public const String Bonificaciones = "Bonificacion";
        public const String BonificacionesEscalado = "BonificacionesEscalado";
        public const String Honorarios = "Honorarios";
        public const String AvisoTipo = "AvisoTipo";
        public const String EstadoInterno = "EstadoInterno";
        public const String Pedido = "Pedido";
        public const String Aviso = "Aviso";
        public const String ReduccionAdicional = "ReduccionAdicional";
        public const String ReduccionParentesco = "ReduccionParentesco";
        public const String TipoDocumento = "TipoDocumento";
        public const String ProcedenciaVigenciaFacturacion = "ProcedenciaVigenciaFacturacion";
        public const String SeguroVida = "SeguroVida";
        public const String DocumentacionIntranet = "DocumentacionIntranet";
        public const String EmpresaSuministro = "EmpresaSuministro";
        public const String CoeficienteValorCatastral = "CoeficienteValorCatastral";
        public const String OficinaSuministro = "OficinaSuministro";
        public const String RolProcedencia = "RolProcedencia";
        public const String TipoEnvio = "TipoEnvio";
        public const String LimiteFactuacion = "LimiteFactuacion";
        public const String ConfiguracionAsistenteDormeLor = "ConfiguracionAsistenteDormeLor";
        public const String DormeLorFicheroCliente = "DormeLorFicheroCliente";
        public const String Persona = "Persona";
        /// <summary>
        /// The value drops the member's "Inmueble" prefix and is just "ProcedenciaPagos".
        /// </summary>
        public const String InmuebleProcedenciaPagos = "ProcedenciaPagos";
        public const String SubtipoBien = "SubtipoBien";
        public const String SubtipoBienCCAA = "SubtipoBienCCAA";
        public const String MedioPago = "MedioPago";
        public const String TipoPagoHacienda = "TipoPagoHacienda";
        public const String TipoImpositivoEscalado = "TipoImpositivoEscalado";
        public const String Auditoria = "Auditoria";
        public const String ImporteFacturacion = "ImporteFacturacion";
        public const String EquivalenciaFichero = "EquivalenciaFichero";
        public const String GrupoDocumentos = "GrupoDocumentos";
        public const String DocumentosING = "DocumentosING";
        public const String TipoPagoHaciendaProcedencia = "TipoPagoHaciendaProcedencia";
        public const String EstadoING = "EstadoING";
        public const String ProductoFinancieroING = "ProductoFinancieroING";
        public const String PedidoSeguimiento = "PedidoSeguimiento";
        public const String Codificador = "Codificador";
        public const String FamiliaCodificador = "FamiliaCodificador";
        public const String ControlAusencias = "ControlAusencias";
        public const String EmpleadoSolicitudVacaciones = "EmpleadoSolicitudVacaciones";
        public const String SolicitudGastosBelrelix = "SolicitudGastosBelrelix";
        public const String EnvioPedido = "EnvioPedido";
        public const String Restriccion = "Restriccion";
        public const String Guardias = "Guardias";
        public const String PedidoClientes = "PedidoClientes";
        public const String InformesAlvolio = "InformesAlvolio";
        public const String InmueblesGestionPago = "InmueblesGestionPago";
        public const String CalendarioEmpleado = "CalendarioEmpleado";
        public const String CalendarioVacaciones = "CalendarioVacaciones";
        public const String Devengo = "Devengo";
        public const String Departamento = "Departamento";
        public const String CalendarioDias = "CalendarioDias";
        public const String InmueblesBrivetro = "InmueblesBrivetro";
        public const String BelrelixTipoGasto="BelrelixTipoGasto";
        public const String TipoFichero = "TipoFichero";
        public const String ProveedorLOPD = "ProveedorLOPD";
        public const String UsuarioGrupo = "UsuarioGrupo";
        public const String FacturacionHonorariosFueraCircuito = "FacturacionHonorariosFueraCircuito";
        public const String NotificacionING = "NotificacionING";
        public const String EstadoGestion = "EstadoGestion";
        public const String Aplicaciones = "Aplicaciones";
        public const String NotarioNotaria = "NotarioNotaria";
        /// <summary>
        /// The value starts with a lower-case "c" ("configuracionAperturaAutomatica"), unlike the
        /// other Configuracion values such as "Configuracion" and "ConfiguracionGestoria".
        /// </summary>
        public const String ConfiguracionAperturaAutomatica = "configuracionAperturaAutomatica";
        public const String Evrerix = "Evrerix";
        public const String AdministradorFinca = "AdministradorFinca";
        public const String ConfiguracionGestoria = "ConfiguracionGestoria";
        public const String PeriodicidadPagos = "PeriodicidadPagos";
        public const String FicherosGECompta = "FicherosGECompta";
        public const String InstruccionesOperacionesRiesgo = "InstruccionesOperacionesRiesgo";
        public const String MonitorActividadXBE = "MonitorActividadXBE";
        public const String Promocion = "Promocion";
        public const String AperturaPedidosAlvolio = "AperturaPedidosAlvolio";
        public const String TipoDocumentoBrivetro = "TipoDocumentoBrivetro";
        public const String TipoExpedienteBrivetro = "TipoExpedienteBrivetro";
        public const String FacturaAgrupada = "FacturaAgrupada";
        public const String BelrelixCodigoRechazo = "BelrelixCodigoRechazo";
        public const String TipoExpedienteBrivetroDocumento = "TipoExpedienteBrivetroDocumento";
        public const String SociedadPatrimonial = "SociedadPatrimonial";
        /// <summary>
        /// The plural member name maps to the singular value "BelrelixProvision".
        /// </summary>
        public const String BelrelixProvisiones = "BelrelixProvision";
        public const String ExportacionMasivaDocumentacion = "ExportacionMasivaDocumentacion";
        public const String Simulador = "Simulador";
        public const String Remesas = "Remesas";
        public const String FacturacionTemporal = "FacturacionTemporal";
        public const String Mandato = "Mandato";
        public const String LogFicherosBelrelix = "LogFicherosBelrelix";
        public const String FicherosNotificacion = "FicherosNotificacion";
        public const String SEPA = "SEPA";
        /// <summary>
        /// From here on some constants are declared with the keyword string instead of String. Both
        /// are the same System.String type, so the choice has no effect on the values or on how
        /// they compare.
        /// </summary>
        public const string Pago = "Pago";
        public const string TraspasoBancario = "TraspasoBancario";
        public const string InformeRappelCancelaciones = "InformeRappelCancelaciones";
        public const string TraspasoEntreCuentas = "TraspasoEntreCuentas";
        public const string TraspasoFacturacion = "TraspasoFacturacion";
        public const string TarifaLinea = "TarifaLinea";
        /// <summary>
        /// Holds the plain "TipoImpuesto" string; the member named TipoImpuesto holds
        /// "MaestroTipoImpuesto" instead, so the suffix in this member name is what separates the
        /// two addresses in code.
        /// </summary>
        public const string TipoImpuestoCL = "TipoImpuesto";
        /// <summary>
        /// Holds the plain "SubTipoImpuesto" string, while the SubTipoImpuesto member holds
        /// "MaestroSubTipoImpuesto".
        /// </summary>
        public const string SubTipoImpuestoCL = "SubTipoImpuesto";
        public const String FacturaInmueble = "FacturaInmueble";
        public const string Inmuebles = "Inmuebles";
        public const string Gestiones = "Gestiones";
        public const String TipoVisita = "TipoVisita";
        public const String TipoInforme = "TipoInforme";
        public const String ServicioTipodocumento = "ServicioTipodocumento";
        public const String TipoParametro = "TipoParametro";
        public const String TarifaPlusValia = "TarifaPlusValia";
        public const String ControlFondosPopular = "ControlFondosPopular";
        public const String GestionParametro = "GestionParametro";
        /// <summary>
        /// Shares the value "Tareas" with TareasGestion further down, so the two members name the
        /// same address whenever the string is what gets compared.
        /// </summary>
        public const String Tareas = "Tareas";
        public const String GestionSeguimiento = "GestionSeguimiento";
        public const string RemesasRol = "RemesasRol";
        public const string TipoCombo = "TipoCombo";
        public const string TipoComboValor = "TipoComboValor";
        public const string FicheroIntercambioSaneamiento = "FicheroIntercambioSaneamiento";
        public const string Cache = "Cache";
        public const string TipoPenalizacion = "TipoPenalizacion";
        public const string PenalizacionPedido = "PenalizacionPedido";
        public const string InmuebleLlaves = "InmuebleLlaves";
        public const string DocumentacionFirma = "DocumentacionFirma";
        public const string GestionChequeEfectivo = "GestionChequeEfectivo";
        public const string ExpedienteContrato = "ExpedienteContrato";
        public const string TipoMotivoValoracion = "TipoMotivoValoracion";
        public const string EncargosNotasSimples = "EncargosNotasSimples";
        public const string Cobro = "Cobro";
        /// <summary>
        /// The member is spelled "SkyNet", but its value begins with "Skynet" with a lower-case n,
        /// as do SkyNetLineaNegocio and SkyNetClienteOperativo. Others such as SkyNetPais keep
        /// "SkyNet" in the value. The prefix casing of a value therefore has to be read from its
        /// literal, not guessed from the member name.
        /// </summary>
        public const String SkyNetClienteComercial = "SkynetClienteComercial";
        public const String SkyNetPais = "SkyNetPais";
        public const String SkyNetLineaNegocio = "SkynetLineaNegocio";
        public const String SkyNetClienteOperativo = "SkynetClienteOperativo";
        public const string SkyNetServicio = "SkyNetServicio";
        public const string SkyNetUnidadOperativa = "SkyNetUnidadOperativa";
        public const string SkyNetTipoPagoTerceros = "SkyNetTipoPagoTerceros";
        public const string SkyNetEmpresa = "SkyNetEmpresa";
        public const string SkyNetProducto = "SkyNetProducto";
        public const string SkyNetTipoPrecio = "SkyNetTipoPrecio";
        public const string SkyNetProductoUnidadOperativa = "SkyNetProductoUnidadOperativa";
        /// <summary>
        /// SkyNetTipoVia and SkyNetTipoViaUso are separate values, and the first is a prefix of the
        /// second; only an exact comparison keeps them apart.
        /// </summary>
        public const string SkyNetTipoVia = "SkyNetTipoVia";
        public const string SkyNetDireccion = "SkyNetDireccion";
        public const string SkyNetMunicipio = "SkyNetMunicipio";
        public const string SkyNetProvincia = "SkyNetProvincia";
        public const string SkyNetComunidadAutonoma = "SkyNetComunidadAutonoma";
        /// <summary>
        /// In this run, members spelled "Skynet" also have "Skynet" values, while members spelled
        /// "SkyNet" have "SkyNet" values. Under a case-sensitive comparison, "SkynetPrecio" and a
        /// hypothetical "SkyNetPrecio" would be different addresses.
        /// </summary>
        public const string SkynetPrecio = "SkynetPrecio";
        public const string SkynetLineaPrecio = "SkynetLineaPrecio";
        public const string SkyNetTerritorial = "SkyNetTerritorial";
        public const string SkynetTipoDocumentoIdentificativo = "SkynetTipoDocumentoIdentificativo";
        public const string SkyNetDelegacion = "SkyNetDelegacion";
        public const string SkyNetPersona = "SkyNetPersona";
        public const string SkyNetTipoEstadoCivil = "SkyNetTipoEstadoCivil";
        public const string SkynetContacto = "SkynetContacto";
        public const string SkynetJuzgado = "SkynetJuzgado";
        public const string SkynetOficina = "SkynetOficina";
        public const string SkynetZona = "SkynetZona";
        public const string SkynetCentroTrabajo = "SkynetCentroTrabajo";
        public const string SkynetTipoRegistro = "SkynetTipoRegistro";
        public const string SkynetRegistro = "SkynetRegistro";

        /// <summary>
        /// Blank lines here and below only break the list into groups; they have no effect on the
        /// constants.
        /// </summary>
        public const String SkynetClienteFacturacion = "SkynetClienteFacturacion";
        public const string SkynetGrupoTrabajo = "SkynetGrupoTrabajo";
        public const string SkynetTipoProveedor = "SkynetTipoProveedor";
        public const string SkynetProveedor = "SkynetProveedor";
        public const string SkynetEmpleado = "SkynetEmpleado";
        public const String SkynetRegistroCuentaCorriente = "SkynetRegistroCuentaCorriente";
        public const string SkynetTarifaPagoTercero = "SkynetTarifaPagoTercero";
        public const string DocumentacionMasiva = "DocumentacionMasiva";
        public const string AuditoriaCuentaCliente = "AuditoriaCuentaCliente";
        /// <summary>
        /// The value is "Tareas", the same as the Tareas constant, not "TareasGestion". Both
        /// members resolve to one address, and they cannot both appear as case labels in the same
        /// switch.
        /// </summary>
        public const String TareasGestion = "Tareas";
        public const string TipoSeguimiento = "TipoSeguimiento";
        public const string TipoTarea = "TipoTarea";
        public const string TarifaHonorarios = "TarifaHonorarios";
        public const string ZonaTutor = "ZonaTutor";
        public const string ZonaGestor = "ZonaGestor";
        public const string AperturaExpediente = "AperturaExpediente";
        public const string ComunidadCuenta = "ComunidadCuenta";
        public const string Informes = "Informes";
        public const string LineasPropuestaFactura = "LineasPropuestaFactura";
        public const string SkynetUsuario = "SkynetUsuario";
        public const string SkynetTipoAdministracionPublica = "SkynetTipoAdministracionPublica";
        public const string SkynetAdministracionPublica = "SkynetAdministracionPublica";
        public const String SkynetUnidadPoblacional = "SkynetUnidadPoblacional";
        public const String SkynetTipoJuzgado = "SkynetTipoJuzgado";
        public const String SkynetSeccionTipoRegistro = "SkynetSeccionTipoRegistro";
        public const String SkynetJuzgadoCuentaCorriente = "SkynetJuzgadoCuentaCorriente";
        public const String SkynetRegistroAmbitoCompetencial = "SkynetRegistroAmbitoCompetencial";
        /// <summary>
        /// This is one of the longest values in the list. Because consts are inlined, any storage
        /// or protocol that limits key length applies to the literal as written here.
        /// </summary>
        public const string SkynetAdministracionPublicaCuentaCorriente = "SkynetAdministracionPublicaCuentaCorriente";
        public const String SkynetTipoClienteOperativo = "SkynetTipoClienteOperativo";
        public const String SkynetEmpresaServicio = "SkynetEmpresaServicio";
        public const String SkynetEmpresaServicioCuentaCorriente = "SkynetEmpresaServicioCuentaCorriente";
        public const String SkynetSubtipoPagoTercero = "SkynetSubtipoPagoTercero";
        public const String SkynetSubtipoDocumentoIdentificativo = "SkynetSubtipoDocumentoIdentificativo";
        public const String OrigenLlaves = "OrigenLlaves";
        public const String TipoLlaves = "TipoLlaves";
        public const String TipoApertura = "TipoApertura";
        public const String GestorBanco = "GestorBanco";
        public const String TipoPedido = "TipoPedido";
        public const string TipoContacto = "TipoContacto";
        public const string SkynetTipoAplicacionGrupoAD = "SkynetTipoAplicacionGrupoAD";

        public const string TipoProfesionalIndependiente = "TipoProfesionalIndependiente";
        public const string ProfesionalIndependiente = "ProfesionalIndependiente";

        /// <summary>
        /// This value keeps its full form with no prefix, unlike the Skynet-prefixed group that
        /// follows.
        /// </summary>
        public const string FiscalidadIIVTNU = "FiscalidadIIVTNU";

        public const string SkynetForma = "SkynetForma";
        public const string SkynetGrupoActo = "SkynetGrupoActo";
        public const string SkynetActo = "SkynetActo";
        public const string SkynetTipoFiscalidad = "SkynetTipoFiscalidad";
        public const string SkynetSubtipoFiscalidad = "SkynetSubtipoFiscalidad";

        public const string InmueblesDORNETEC = "InmueblesDORNETEC";
        public const string ChecklistServicio = "ChecklistServicio";
        public const String SkynetZonaRegistro = "SkynetZonaRegistro";
        public const String SkynetZonaNotaria = "SkynetZonaNotaria";
        public const string SkynetTarifaZonaNotaria = "SkynetTarifaZonaNotaria";
        public const string SkynetTarifaZonaRegistro = "SkynetTarifaZonaRegistro";
        public const string SkynetRegistroZonaRegistro = "SkynetRegistroZonaRegistro";
        public const string SkynetTarifaLineaZonaNotaria = "SkynetTarifaLineaZonaNotaria";
        public const string SkynetNotariaZonaNotaria = "SkynetNotariaZonaNotaria";
        public const string TipoEmpresaServicio = "TipoEmpresaServicio";
        public const string SkynetTarifaLineaZonaRegistro = "SkynetTarifaLineaZonaRegistro";
        public const string SkynetActoTipoPagoTercero = "SkynetActoTipoPagoTercero";
        public const string CodigoTarifa = "CodigoTarifa";
        public const string SkynetSubtipoPagoTerceroVencimiento = "SkynetSubtipoPagoTerceroVencimiento";
        /// <summary>
        /// The value keeps the upper-case "SkyNet" spelling of its member name, unlike
        /// SkyNetClienteComercial, where the value switches to "Skynet".
        /// </summary>
        public const string SkyNetTipoViaUso = "SkyNetTipoViaUso";
        public const String SkyNetGrupoParametro = "SkyNetGrupoParametro";
        public const String SkyNetParametro = "SkyNetParametro";
        public const String SkyNetParametroPorGrupo = "SkyNetParametroPorGrupo";
        public const String SkyNetActoFormaGrupo = "SkyNetActoFormaGrupo";
        public const string AccesoWeb = "AccesoWeb";
        public const string SkynetVertical = "SkynetVertical";
        public const string SkynetEquivalencia = "SkynetEquivalencia";

        /// <summary>
        /// This group continues the Skynet naming; each value carries the full prefix, so it stays
        /// distinct from any unprefixed constant with a similar ending.
        /// </summary>
        public const string SkynetTipoFacturacionBelralor = "SkynetTipoFacturacionBelralor";
        public const string SkynetUnidadOperativaActosGastosBanco = "SkynetUnidadOperativaActosGastosBanco";
        public const string SkynetTipoClienteBelralor = "SkynetTipoClienteBelralor";

        public const string InmueblePedidoDeudor = "InmueblePedidoDeudor";
        public const string TipoGasto = "TipoGasto";
        public const string SkynetProductoUnidadOperativaOperacion = "SkynetProductoUnidadOperativaOperacion";
        public const string SkynetProductoUnidadOperativaOperacionActo = "SkynetProductoUnidadOperativaOperacionActo";
        public const string SkynetCodigoTarifaRelacionado = "SkynetCodigoTarifaRelacionado";
        public const string SkynetUnidadOperativaOportunidadVenta = "SkynetUnidadOperativaOportunidadVenta";
        public const string SkynetServicioActividad = "SkynetServicioActividad";        
        public const string VolcadoDocumentacionPosesiones = "VolcadoDocumentacionPosesiones";
        public const string Isla = "Isla";
        public const string PresentacionRegistro = "PresentacionRegistro";
        public const string GestionFacturaProveedor = "GestionFacturaProveedor";

        /// <summary>
        /// The Solvencia group below shares a common value prefix, so all its values start with
        /// "Solvencia"; a prefix test on that word covers these members and no other constant in
        /// the list.
        /// </summary>
        public const string SolvenciaCliente = "SolvenciaCliente";
        public const string SolvenciaBien = "SolvenciaBien";
        public const string PenalizacionGestion = "PenalizacionGestion";
        public const string TitularesAdicionales = "TitularesAdicionales";

        public const string SolvenciaEstadoDORNETEC = "SolvenciaEstadoDORNETEC";
        public const string SolvenciaCasoNaturaleza = "SolvenciaCasoNaturaleza";
        public const string SolvenciaEstadoInterno = "SolvenciaEstadoInterno";
        public const string SolvenciaIncidenciaBien = "SolvenciaIncidenciaBien";
        public const string SolvenciaIncidenciaCliente = "SolvenciaIncidenciaCliente";
        public const string SolvenciaIncidenciaPR = "SolvenciaIncidenciaPR";
        public const string SolvenciaTipoNaturaleza = "SolvenciaTipoNaturaleza";
        public const string SolvenciaTipoSolicitud = "SolvenciaTipoSolicitud";
        public const string SolvenciaTipoTitularidad = "SolvenciaTipoTitularidad";

        /// <summary>
        /// Every value in this group starts with "Embargo", so, for example, "EmbargoEstadoGestion"
        /// stays distinct from the unprefixed "EstadoGestion" and "TipoEstadoGestion" values.
        /// </summary>
        public const string EmbargoGrupoServicioProcedencia = "EmbargoGrupoServicioProcedencia";
        public const string EmbargoEstadoGestion = "EmbargoEstadoGestion";
        public const string EmbargoSubEstadoGestion = "EmbargoSubEstadoGestion";
        public const string EmbargoTipologiaGestion = "EmbargoTipologiaGestion";
        public const string EmbargoSubTipologiaGestion = "EmbargoSubTipologiaGestion";
        public const string EmbargoGestion = "EmbargoGestion";
        public const string EmbargoGestionTitular = "EmbargoGestionTitular";

        /// <summary>
        /// Each Excel value is unique and carries the "Excel" prefix. "ExcelExportConf" and
        /// "ExcelConf" differ only by the inserted "Export", so an exact comparison is needed to
        /// tell them apart.
        /// </summary>
        public const string ExcelConf = "ExcelConf";
        public const string ExcelMapeo = "ExcelMapeo";
        public const string ExcelLog = "ExcelLog";
        public const string ExcelExportConf = "ExcelExportConf";
        public const string ExcelExportMapeo = "ExcelExportMapeo";
        public const string ExcelImportExport = "ExcelImportExport";

        public const string SerieFacturacion = "SerieFacturacion";
        public const string PlazoPago = "PlazoPago";
        public const string MetodoPago = "MetodoPago";
        /// <summary>
        /// "CuentaCorriente" stands alone here, but it also appears as the ending of several longer
        /// Skynet values, such as "SkynetRegistroCuentaCorriente". A suffix test would match all of
        /// them.
        /// </summary>
        public const string CuentaCorriente = "CuentaCorriente";

        public const string CuentaContable = "CuentaContable";

        public const string SkynetNotaria = "SkynetNotaria";
        public const string NotariaCuentaCorriente = "NotariaCuentaCorriente";

        public const string Rol = "Rol";
        public const string Objeto = "Objeto";
        public const string RolObjeto = "RolObjeto";

        public const string TipoGravamen = "TipoGravamen";
        public const string GrupoImpuesto = "GrupoImpuesto";
        public const string GrupoImpuestoProvincia = "GrupoImpuestoProvincia";
        public const string ImpuestoAplicable = "ImpuestoAplicable";
        public const string CondicionPagoUO = "CondicionPagoUO";
        /// <summary>
        /// Factura and Abono have matching line-level constants, LineaFactura and LineaAbono, a few
        /// lines below; all four values are distinct strings.
        /// </summary>
        public const string Factura = "Factura";
        public const string Abono = "Abono";
        public const string DiasCierreFacturacion = "DiasCierreFacturacion";
        public const string Propuesta = "Propuesta";
        public const string AperturaAutomaticaDocumentos = "AperturaAutomaticaDocumentos";
        public const string CuentaContableConcepto = "CuentaContableConcepto";
        public const string TipoSuplido = "TipoSuplido";
        public const string ResumenFinanciero = "ResumenFinanciero";
        public const string BICSWIFTEntidadFinanciera = "BICSWIFTEntidadFinanciera";
        public const string LineaFactura = "LineaFactura";
        public const string LineaAbono = "LineaAbono";
        public const string ConsideracionHonorarios = "ConsideracionHonorarios";
        public const string VariacionHonorarios = "VariacionHonorarios";
        /// <summary>
        /// The Gen values in this run keep the "Gen" prefix, so "GenPago" and "GenCobro" differ
        /// from the plain "Pago" and "Cobro" constants declared earlier.
        /// </summary>
        public const string GenPago = "GenPago";
        public const string GenCobro = "GenCobro";
        public const string GenFacturaProveedor = "GenFacturaProveedor";
        public const string FacturaElectronica = "FacturaElectronica";
        public const string EquivalenciaCuenta = "EquivalenciaCuenta";
        public const string GenCicaAS400 = "GenCicaAS400";
        public const string GenTablasParametricasAS400 = "GenTablasParametricasAS400";

        /// <summary>
        /// Each Git value keeps the "Git" prefix. For example, "GitTarifa" is distinct from
        /// "Tarifa", "GitSeguroVida" from "SeguroVida", and "GitBonificacion" from the
        /// "Bonificacion" value of Bonificaciones. Picking the prefixed or unprefixed member
        /// therefore selects a different address.
        /// </summary>
        public const string GitParentesco = "GitParentesco";
        public const string GitParentescoRegion = "GitParentescoRegion";
        public const string GitGrupoParentesco = "GitGrupoParentesco";
        public const string GitRegimenMatrimonial = "GitRegimenMatrimonial";
        public const string GitRegimenMatrimonialRegion = "GitRegimenMatrimonialRegion";
        public const string GitGrupoTipoBien = "GitGrupoTipoBien";
        public const string GitGrupoTipoBienRegion = "GitGrupoTipoBienRegion";
        /// <summary>
        /// "GitTipoGrupoBien" and "GitGrupoTipoBien" hold the same words in a different order. They
        /// are separate values, so swapping the two members changes the address without any compile
        /// error.
        /// </summary>
        public const string GitTipoGrupoBien = "GitTipoGrupoBien";
        public const string GitGrupoParentescoRegion = "GitGrupoParentescoRegion";
        public const string GitReduccion = "GitReduccion";
        public const string GitReduccionIncompatible = "GitReduccionIncompatible";        
        public const string GitReduccionRegion = "GitReduccionRegion";
        public const string GitTipoIncompatibilidad = "GitTipoIncompatibilidad";
        public const string GitTipoBien = "GitTipoBien";
        public const string GitTipoBienRegion = "GitTipoBienRegion";
        public const string GitParentescoGrupoParentesco = "GitParentescoGrupoParentesco";
        public const string GitInteresDemora = "GitInteresDemora";
        public const string GitViviendaFamiliar = "GitViviendaFamiliar";
        public const string GitReduccionParentesco = "GitReduccionParentesco";
        public const string GitSeguroVida = "GitSeguroVida";
        public const string GitBonificacion = "GitBonificacion";
        public const string GitBonificacionEscalado = "GitBonificacionEscalado";
        public const string GitSubTipoBien = "GitSubTipoBien";
        public const string GitSubTipoBienRegion = "GitSubTipoBienRegion";
        public const string GitTipoUsufructo = "GitTipoUsufructo";
        public const string GitTipoUsufructoRegion = "GitTipoUsufructoRegion";
        public const string GitMinusvalia = "GitMinusvalia";
        public const string GitRecargo = "GitRecargo";
        public const string GitTipoSucesion = "GitTipoSucesion";
        public const string GitTipoSucesionRegion = "GitTipoSucesionRegion";
        public const string GitValorMinimoFiscal = "GitValorMinimoFiscal";
        public const string GitConceptoAdquisicion = "GitConceptoAdquisicion";
        public const string GitConceptoAdquisicionRegion = "GitConceptoAdquisicionRegion";
        public const string GitCoeficienteMultiplicador = "GitCoeficienteMultiplicador";
        public const string GitTituloSucesorio = "GitTituloSucesorio";
        public const string GitTramos = "GitTramos";
        public const string GitReduccionAdicional = "GitReduccionAdicional";
        /// <summary>
        /// The "UO" ending makes this value distinct from "GitSubTipoBien" and
        /// "GitSubTipoBienRegion". All three share the "GitSubTipoBien" prefix.
        /// </summary>
        public const string GitSubTipoBienUO = "GitSubTipoBienUO";
        public const string GitTarifa = "GitTarifa";

        /// <summary>
        /// The Doc values share the "Doc" prefix. "DocFichero" is distinct from the lower-case
        /// "fichero" value of Fichero, both because of the prefix and because of case.
        /// </summary>
        public const string DocExtension = "DocExtension";
        public const string DocCategoria = "DocCategoria";
        public const string DocSubcategoria = "DocSubcategoria";
        public const string DocFichero = "DocFichero";

        /// <summary>
        /// Each value in the Soa group starts with "Soa". This sets "SoaPeticionNotaSimple" apart
        /// from the unprefixed "PeticionNotaSimple" and "SoaNotaSimple" apart from the
        /// "EncargosNotasSimples" value.
        /// </summary>
        public const string SoaPeticionNotaSimple = "SoaPeticionNotaSimple";
        public const string SoaEnvioSMS = "SoaEnvioSMS";
        public const string SoaNotaSimple = "SoaNotaSimple";
        public const string SoaAlteracionCatastral = "SoaAlteracionCatastral";
        public const string SoaAlteracionCatastralRC = "SoaAlteracionCatastralRC";
        public const string SoaImpuesto = "SoaImpuesto";
        public const string SoaErroresANCERT = "SoaErroresANCERT";
        public const string SoaComunicacionCGN = "SoaComunicacionCGN";
        public const string SoaComunicacionCGNSeguimiento = "SoaComunicacionCGNSeguimiento";
        /// <summary>
        /// This value writes "Ancert" in mixed case, while SoaErroresANCERT and ServiciosANCERT use
        /// all capitals. A case-sensitive search for "ANCERT" inside values misses this one.
        /// </summary>
        public const string SoaErroresSubsanablesAncert = "SoaErroresSubsanablesAncert";
        public const string SoaIntegracionCALNEREL = "SoaIntegracionCALNEREL";
        public const string SoaTramiteCorpme = "SoaTramiteCorpme";
        public const string SoaMensajeCorpme = "SoaMensajeCorpme";
        public const string SoaCorpme = "SoaCorpme";
        /// <summary>
        /// The value does not start with "Soa" even though it follows that group, so a test for the
        /// "Soa" prefix leaves it out; the trailing spaces after the semicolon do not affect the
        /// value.
        /// </summary>
        public const string ServiciosANCERT = "ServiciosANCERT";    

        #region Constructor

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ServiceAddress()
        {
        }
        #endregion

    }
}
