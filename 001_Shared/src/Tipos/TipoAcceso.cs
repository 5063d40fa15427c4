/*
 * Assigns a fixed integer code to each access type, grouped into the regions
 * ModuloGlobal-ExpedientesCompletos, #ModuloGit, #Tipos, #ModuloPDG, #ModuloEmbargos and #SKYNET.
 * Every member is given its number explicitly, so declaration order and regions never affect a
 * value, and codes from different regions interleave. Values run from 55 to 680 with gaps, and
 * some numbers are shared by two names.
 */
namespace Shared.Tipos
{
	/// <summary>
	/// The underlying type is int. No member has the value 0, so default(TipoAcceso), the value of
	/// an unassigned field of this type, is an unnamed value: Enum.IsDefined returns false for it
	/// and ToString gives "0".
	/// </summary>
	public enum TipoAcceso
	{
		#region ModuloGlobal-ExpedientesCompletos
        /// <summary>
        /// LimiteXRT is the lowest code in the enum. This first region runs 55 to 60, jumps to 85
        /// and continues to 271 with gaps, and it also declares 405 and 518 to 520 among those
        /// numbers.
        /// </summary>
        LimiteXRT = 55,
		Actividad = 56,
		Asistente600 = 57,
		ColegioGestores = 58,
		TablaEquivalencia = 59,
		Encargos = 60,

		/// <summary>
		/// The eight Menu members here use 85 to 100. Each has a PDG-suffixed counterpart in
		/// #ModuloPDG that is one higher, for example MenuGrupo 98 with MenuGrupoPDG 99 and
		/// MenuAccionSeguridad 100 with MenuAccionSeguridadPDG 101.
		/// </summary>
		MenuAcceso = 85,
		MenuGrupoAcceso = 87,
		MenuGrupoEntidad = 89,
		MenuEntidadSeguridad = 91,
		MenuGrupoAccion = 93,
		MenuUsuario = 95,
		MenuGrupo = 98,
		MenuAccionSeguridad = 100,
        
        EnvioDocumentacion = 120,

        ListadoControlConceptosXRT = 121,

        NotasSimples = 126,
        DormeLorPeticionCobro = 127,

        UnidadPoblacional = 137,

		CategoriaFichero = 140,
        ProcedenciaCategoriaFichero = 141,

		/// <summary>
		/// TipoOperacionComplementaria through ErroresItemCotejo fill most of 200 to 271, leaving
		/// unused numbers such as 203 and 209.
		/// </summary>
		TipoOperacionComplementaria = 200,
		TipoImpuesto = 201,
		SiglasVia = 202,
        /// <summary>
        /// DormeLor 210 is declared before DORNETEC 208. Enum.GetValues returns members sorted by
        /// value, so a list built from it shows DORNETEC first whatever the order here.
        /// </summary>
        DormeLor = 210,
		DORNETEC = 208,
        TipoIngresosIndebidos = 204,
        Gestoria = 205,
		TipoImpositivo = 206,
        ServiciosCentrales = 207,
        /// <summary>
        /// The three TeldeVex codes count down from 520 to 518, far outside the 200s around them. A
        /// new member placed here cannot take its number from its neighbours without the whole enum
        /// being checked for that value.
        /// </summary>
        TeldeVexFacturas = 520,
        TeldeVexCopiasSimples = 519,
        TeldeVexPagos = 518,
		Division = 211,
		Tasadora = 212,
		Entidad = 213,
		Claves = 214,
		Documento = 215,
        ArchivoCarpeta = 216,
        Archivo = 217,
        ArchivoExpediente = 218,
        Juzgado = 219,
		Carpeta = 220,
        Procedencia = 221,
		OrganismosOficiales = 222,
		Notario = 223,
		Registro = 224,
        HistoricoNotasSimples = 225,
		ZonaNotaria = 227,
		ProcedenciaInmobiliaria = 228,
		Inmobiliaria = 229,
		TipoSubsanacion = 231,
		ItemsCotejo = 232,
		ProcedenciaItemsCotejo = 233,
        OficinasLiquidadoras = 235,
        Notaria = 236,
        Solicitante = 237,
        Seguro = 238,
        ProcedenciaSeguro = 239,
        FacturacionNotas = 240,
        ConceptoCobro = 241,
		ProcedenciaVigenciaFacturacion = 242,
		Suplido = 243,
		Contacto = 244,
        Rappel = 245,
        ProcedenciaTerritorial = 246,
		Producto = 247,
		Canal = 248,
		Servicios = 249,
		CentroFormalizacion = 250,
		ParteNotaria = 251,
        CentroFormalizacionContacto = 253,
        ProcedenciaTasadora = 254,
        CentroFormalizacionOficina = 256,
        RecuperacionPosesionAvanzado = 259,
        RecuperacionPosesionExterno = 260,
        Calidad = 261,
        RecuperacionPosesionImportacion = 262,
        CostesNotas = 263,
        UnidadDelegacion = 264,
        ProcedenciaPresupuesto = 265,
        TipoIndicadorCalidad = 266,
        GrupoItemsCotejo = 267,
        ImportarOperacionesBrivetro = 269,
        /// <summary>
        /// 405 sits among members in the 260s. C# accepts a repeated enum value without error, so
        /// reusing 405 elsewhere would silently make a second name for this code.
        /// </summary>
        ImportarOperacionesNotasEVRERIX=405,
        ColegioGestoresWS=270,
        ErroresItemCotejo = 271,
        #endregion
        #region #ModuloGit

        // LIBRERIA

        TestamentariaPresupuestos = 272,
        TestamentariaGrupoTipoAcceso = 275,
        TestamentariaTipoBien = 277,
        TestamentariaGrupoBienCCAA = 278,
        TestamentariaTipoBienCCAA = 279,
        TestamentariaTramos = 280,
        TestamentariaTituloSucesorio = 281,
        TestamentariaGrupoParentesco = 282,
        TestamentariaGrupoParentescoCCAA = 283,
        TestamentariaParentesco = 284,
        TestamentariaParentescoCCAA = 285,
        TestamentariaParentescoGrupoParentescoCCAA = 288,
        Zona= 289,
        SiglasCCAA = 290,
        ConceptoAdquisicion = 291,
        TipoEstadoCivil = 292,
        CoeficienteMultiplicador = 293,
        TipoUsufructo = 294,
        TipoUsufructoCCAA = 295,
        TipoSucesion = 296,
        TipoSucesionCCAA = 297,
        TestamentariaTipoRegimenMatrimonial = 298,
        TipoServicio = 299,
        GrupoServicio = 300,
        ServicioInmuebles = 301,
        GrupoServicioProcedenciaProveedor = 302,
        TipoEstadoComercial = 303,
        TipoCaptacion=304,
        Comunidad = 305,
        Inmueble = 306,
        GrupoReduccion = 307,
        Tarifa = 308,
        ProcedenciaSuplido = 309,
        TestamentariaReduccion = 311,
        Oficina = 312,
        TestamentariaMinusvalia = 315,
        DocumentoNomenclatura = 316,
        ExpedienteRelacionado = 317,
        DevengoGasto = 318,
        InmuebleGestionSuplido = 319,
        ViviendaFamiliar = 320,
        /// <summary>
        /// InmueblesProcedenciaSuplidos 348 and SubtipoBien 349 are declared between 320 and 321,
        /// and the numbering resumes at 321 after them.
        /// </summary>
        InmueblesProcedenciaSuplidos = 348,
        SubtipoBien = 349,
        TipoEstadoGestion = 321,
        Recargo = 322,
        ReduccionIncompatible = 323,
        InteresDemora = 324,
        TarifaTestamentaria = 325,
        ClientesInmuebles = 326,
        Bonificacion = 327,
        Honorarios = 328,
        TipoAviso = 329,
        EstadoInterno = 330,
        Pedido = 331,
        ReduccionAdicional = 333,
        ReduccionParentesco = 334,
        Calendario = 335,
        SeguroVida = 336,
        Delegacion = 337,
        Cuenta = 338,
        EmpresaSuministro = 339,
        CoeficienteValorCatastral = 340,
        RolProcedencia = 341,
        TipoEnvio = 342,
        DiasCierreFacturacion = 343,
        LimiteFacturacion = 344,
        /// <summary>
        /// TipoEntidadSeguridad and Proveedor both equal 345. Converting either to int gives the
        /// same code, and ToString on that value may return either name. A switch cannot have
        /// separate case labels for the two, because duplicate case constants do not compile.
        /// </summary>
        TipoEntidadSeguridad = 345,
        Proveedor = 345,
        ConfiguracionAsistenteDormeLor = 346,

        Persona = 347,

        MedioPago = 350,
        TipoPagoHacienda = 351,

        /// <summary>
        /// Municipio through ComunidadAutonoma take 433 to 436, while the members after them go
        /// back to 352 and upward.
        /// </summary>
        Municipio = 433,
        ActosValsaNix = 434,
        Pais = 435,
        ComunidadAutonoma = 436,

        Auditoria = 352,
        AsistenteImportacionExcel = 353,
         
        ImporteFacturacion = 354,
        GrupoDocumentos = 356,
        DocumentosING = 357,
        Codificador = 358,
        FamiliaCodificador = 359,
        EstadosING = 360,
        ProductoFinancieroING = 361,

        ControlAusencias = 362,
        SolicitudVacaciones = 363,
        EnvioPedido = 364,
        RestriccionVacaciones = 365,
        GuardiaEmpleados = 366,

        CalendarioInmuebles = 367,
        GestionInmuebles = 368,
        CuadroMandosPedido = 369,
        ImportarCartera = 370,
        FacturacionCliente = 371,
        SeguimientoInmuebles = 372,
        RegistroFacturasProveedor = 373, // REGISTROFACTURASPROVEEDOR
        SolicitudGasto = 374, // SOLICITUDGASTO
        RecepcionProvisiones = 375,
        SituacionJuridicaInmuebles = 376,
        SituacionPosesoriaInmuebles = 377,
        TipoFincaInmuebles = 378,
        CalendarioInmueblesAlravik = 379,
        GestionInmueblesAlravik = 380,
        PedidoAlravik = 381,
        CuadroMandosPedidoAlravik = 382,
        EstadoExternoInmueblesAlravik = 383,
        EstadoInternoInmueblesAlravik = 384,
        TipoServicioAlravik = 385,
        GrupoServicioAlravik = 386,
        ServicioInmueblesAlravik = 387,
        GrupoServicioProcedenciaProveedorInmueblesAlravik = 388,
        TipoEnvioInmueblesAlravik = 389,

        VolumenCalidadGestionAlvolio = 390,
        OperacionesEmisorAlvolio = 391,
        OperacionesEstadoAlvolio = 392,

        CalendarioVacaciones = 393,
        CalendarioEmpleadoVacaciones = 394,
        DevengoVacaciones = 395,

        BelrelixTipoGasto = 396,

        PagoHojasDeGasto = 397,

        CalculoNIFCIFIBAN = 398,

        TipoFichero = 399,

        FacturacionHonorariosFueraCircuito = 401,

        EstadoGestion=402,
        Aplicaciones = 403,
        ConfiguracionAperturaAutomatica = 404,

        AdministradorDeFincas = 406,

        ConfiguracionGestoria = 407,

        PeriodicidadPagos = 408,

        AsistenteImportacionFicheroCobrosGECompta = 409,

        AsistenteImportarFicheroCobroDormelor = 410,

        InstruccionesOperacionesRiesgo = 411,

        MonitorActividadXBE = 412,

        Promociones = 413,

        AccesoAsistenteAperturaPedidosAlvolio = 414,

        TipoDocumentoBrivetro = 415,

        TipoExpediente = 416,

        FacturaAgrupada = 417,
        Provincias = 418,
        AsistenteAnadirJustificantesPago = 419,
        BelrelixCodigoRechazo = 420,

        SociedadPatrimonial = 421,

        AsistenteCierreProvisiones = 422,

        AsistenteExportacionMasivaDocumentacion = 423,

        Remesas = 424,

        FacturacionTemporal = 425,
        InmuebleGestionSuplidoDetallado = 426,

        LogFicherosBelrelix = 428,
        Mandato = 429,
        AsistenteGeneracionFicheroNotificaciones = 430,

        AsistenteRecepcionFicheroNotificaciones = 431,
        AsistenteRappelCancelacionesPropias = 432,

        /// <summary>
        /// These continue at 442 and 443 because 433 to 441 are already held by Municipio through
        /// ComunidadAutonoma and by BaseLegal through ConsultaLegal in #Tipos.
        /// </summary>
        InmueblePedidosDetallados = 442,
        EncargosNotasSimples = 443,


        AsistenteGenerarFicheroAnulacionesBelrelix = 444,

        /// <summary>
        /// From here the codes jump to 490, 495, 508 and beyond, between values held by SKYNET
        /// members such as SkynetCentroTrabajo 491 and SkynetProveedor 500.
        /// </summary>
        SolicitudFondosCC = 490,

        FacturaInmueble=495,

        LotesCC = 508,

        GastosAdministracion = 509,

        CargaMasivaDocumentacionBBrivetro = 510,

        GestionEmpleado = 511,

        TipoVisita=512,
        TipoInforme = 513,
        TipoParametro = 514,

        GrupoServicioProcedenciaServicioTipoDocumento=515,
        GrupoServicioProcedenciaServicioTipoVisita = 516,

        TarifaPlusValia = 517,

        InmueblesBasico = 521,
        SituacionPrePosesoria = 522,
        SituacionNegociacionInmuebles = 523,

        FirmaEmpleado = 525,

        AuditoriaCuentaCliente = 526,
        TipoSeguimiento = 527,
        ListadoSeguimiento = 528,
        TipoTarea = 529,
        

        TarifaHonorarios = 530,
        EmpresaSuministroInmuebles = 531,
        ZonaTutor = 535,
        AsistenteAperturaExpedientes = 536,

        ZonaGestor = 537,

        HistoricoNSRecepciones = 538,

        ListadoEstadosGestion = 540,

        AsistenteActualizarEstadosFechasGestion = 547,

        AperturaAutomaticaDocumentos = 557,

        AsistenteActualizarEstadoPagos = 564,

        MenuCopiarUsuario = 566,

        ListadoDocumentacion = 567,

        OrigenLlaves = 569,
        TipoLlaves = 570,
        GestorBanco = 571,
        TipoPedido = 572,
        TipoApertura = 573,

        AsistenteActualizarDatosCierrePromocion = 580,
        TipoCombo = 585,
        AsistenteAñadirSeguimientoGestion = 592,
        
        AsistenteLocalizarDatosFacturacion = 591,
        AsistenteImportacionPedidos = 595, 

		#endregion
        #region #Tipos
        /// <summary>
        /// #Tipos mostly uses 600 to 676, but BaseLegal through ConsultaLegal below use 437 to 441.
        /// Membership in a region says nothing about the numeric range.
        /// </summary>
        ChecklistServicio = 600,
        FicheroIntercambioSaneamiento = 606,
        TipoPenalizacion = 610,
        ListadoControlMensualPlazoVoluntario = 614,

        ListadoInmuebleLlaves = 626,
        DocumentacionFirma = 631,

        GestionChequeEfectivo = 632,

        TipoContacto = 645,
        TipoGasto = 648,
        BaseLegal = 437,
        TipoImpuestoCL = 438,
        SubTipoImpuestoCL = 439,
        MaterialLegal = 440,
        ConsultaLegal = 441,

        TipoMotivoValoracion = 652,

        AsistenteActualizarEstadosFechasPedido = 655,

        VolcadoDocumentacionPosesiones=657,
        ListadoDocumentacionPosesiones = 658,

        Isla = 659,

        ListadoInformeProveedoresPosesiones = 668,
        FacturaProveedorPosesiones = 669,
        VolcadoNSVerificacion = 670,

        DORNETECSolvenciaBien = 672,
        DORNETECSolvenciaCliente = 673,
        DORNETECSolvenciaAsistente = 674,
        PenalizacionGestion = 675,

        DORNETECSolvenciaTitularesAdicionales = 676,
        #endregion
        #region #ModuloPDG

        /// <summary>
        /// The #ModuloPDG codes are 74 to 79 and 86 to 108, below every other member except the
        /// first six, which are 55 to 60.
        /// </summary>
        GARLATORInformeFacturacionPDG = 79,
        GARLATORInformeModalidadesPDG = 78,

        MenuAccionSeguridadPDG = 101,
        MenuAccesoPDG = 86,

        GARLATORInformePendientesEscritorioPDG = 103,

        MenuGrupoAccesoPDG = 88,

        MenuGrupoEntidadPDG = 90,

        GARLATORInformeProcesosActivosPDG = 108,

        MenuEntidadSeguridadPDG = 92,
        MenuGrupoAccionPDG = 94,


        MenuUsuarioPDG = 96,


        MenuGrupoPDG = 99,

        /// <summary>
        /// NovedadesPDG through SincronizacionGARLATOR are 74 to 77. They are declared last in this
        /// region but have its smallest values.
        /// </summary>
        NovedadesPDG = 74,
        FacturacionPDG = 75,
        SolicitadoriaPDG = 76,
        SincronizacionGARLATOR = 77,

        #endregion
        #region #ModuloEmbargos

        /// <summary>
        /// The Embargos codes form the contiguous run 661 to 667, rising in declaration order.
        /// </summary>
        EmbargoGrupoServicioProcedencia = 661,
        EmbargoEstadoGestion = 662,
        EmbargoSubEstadoGestion = 663,
        EmbargoTipologiaGestion = 664,
	    EmbargoSubTipologiaGestion = 665,
		EmbargoGestion = 666,
	    EmbargoGestionTitular = 667,
        #endregion
        #region #SKYNET
        /// <summary>
        /// The SKYNET region holds the Skynet, Gen, Git, Soa and other members, with codes
        /// scattered from 446 to 680 in no numeric order. Finding a free number means scanning the
        /// whole enum.
        /// </summary>
        SkynetActoFormaGrupo = 623,
        SkynetAccesoWeb = 628,
        SkynetActo = 588,
        SkynetAdministracionPublica = 549,
        SkynetAdministracionPublicaCuentaCorriente = 550,
        SkynetComunidadAutonoma = 462,
        SkynetContacto = 485,
        SkynetCentroTrabajo = 491,
        SkynetDelegacion = 466,

        SkynetDireccion = 459,

        SkynetEquivalencia = 633,

        SkynetEmpleado = 499,

        SkynetEmpresa = 453,

        /// <summary>
        /// SkynetEmpresaServicio is 562, the same value as GitSubTipoBien further down.
        /// Enum.GetName on 562 returns only one of the two names.
        /// </summary>
        SkynetEmpresaServicio = 562,

        SkynetFiscalidadIIVTNU = 582,
        SkynetForma = 586,

        SkynetGrupoActo = 587,
        SkynetGrupoParamentro = 619,
        SkynetGrupoTrabajo = 498,

        /// <summary>
        /// skynetOficina starts with a lowercase letter. Enum.Parse and Enum.TryParse match names
        /// case-sensitively unless told to ignore case, so "SkynetOficina" does not parse to this
        /// member by default.
        /// </summary>
        skynetOficina = 487,

        SkynetJuzgado = 486,

        SkynetLineaNegocio = 450,

        SkynetLineaPrecio = 464,

        SkynetMunicipio = 460,

        SkynetNotaria = 478,
        SkynetNotariaCuentaCorriente = 479,

        SkynetObjeto = 480,

        SkynetPais = 446,

        SkynetParametro = 621,
        SkynetParametroPorGrupo = 622,

        SkynetPersona = 470,

        SkynetPrecio = 465,

        SkynetProducto = 454,
        SkynetProductoRelacionado = 455,
        SkynetProductoUnidadOperativa = 456,
        SkynetProfesionalIndependiente = 579,
        SkynetProvincia = 461,

        SkynetProveedor = 500,

        SkynetRegistro = 494,

        SkynetRol = 477,

        SkynetRolObjeto = 484,

        SkynetSeccionTipoRegistro = 553,

        SkynetServicio = 451,

        SkynetSubtipoDocumentoIdentificativo = 565,
        SkynetSubtipoPagoTercero = 563,

        SkynetTipoAplicacionGrupoAD = 576,
        SkynetTipoClienteOperativo = 559,

        SkynetTarifaPagoTercero = 506,
        SkynetTarifaZonaNotaria = 605,
        SkynetTarifaZonaRegistro = 607,
        SkynetTerritorial = 463,

        SkynetTipoAdministracionPublica = 548,
        SkynetTipoDocumentoIdentificativo = 469,
        SkynetTipoEmpresaServicio = 609,
        SkynetTipoEstadoCivil = 471,
        SkynetTipoFacturacionBelralor = 641,
        SkynetTipoFiscalidad = 589,
        SkynetTipoJuzgado = 552,
        SkynetTipoPagoTerceros = 452,
        SkynetTipoPrecio = 457,
        SkynetTipoProfesionalIndependiente = 578,
        SkynetTipoProveedor = 497,
        SkynetTipoRegistro = 493,
        SkynetTipoVia = 458,
        SkynetTipoViaUso = 618,

        SkynetUnidadNegocio = 449,
        SkynetUnidadPoblacional = 551,
        SkynetUsuario = 539,

        SkynetVertical = 629,
        SkynetZona = 488,

        SkynetZonaNotaria = 602,
        SkynetZonaRegistro = 603,

        SkynetClienteComercial = 447,
        SkynetClienteOperativo = 448,
        SkynetClienteFacturacion = 496,

        SkynetTipoClienteBelralor = 643,

        /// <summary>
        /// The Gen members declared inside SKYNET use codes from 467 to 671, interleaved with the
        /// Skynet ones.
        /// </summary>
        GenFactura = 467,
        GenLineaFactura = 468,

        GenAbono = 507,

        GenPropuesta = 546,

        GenSerieFacturacion = 472,
        GenPlazoPago = 473,
        GenMetodoPago = 474,

        GenCuentaContable = 475,
        GenCuentaCorriente = 476,

        GenTipoGravamen = 481,

        GenImpuestoAplicable = 482,
        GenGrupoImpuesto = 483,

        GenCondicionPagoUO = 489,

        GenFacturaProveedor = 642,
        GenTipoSuplido = 596,
        GenResumenFinanciero = 608,
        GenBICSWIFTEntidadFinanciera = 615,
        AsistenteGeneracionFacturasAbonos = 624,

        GenConsideracionHonorarios = 627,
        VariacionHonorarios = 630,

        GenPago = 634,
        GenCobro = 638,


        AsistenteAnadirJustificanteCartasPagoGEN = 640,

        GenFacturaElectronica = 660,

        GenEquivalenciaCuenta = 671,

        /// <summary>
        /// The Git members are separate from the Testamentaria and unprefixed members of #ModuloGit
        /// with similar names. For example, GitParentesco is 501 and TestamentariaParentesco is
        /// 284, so each such pair is two distinct access types.
        /// </summary>
        GitParentesco = 501,
        GitGrupoParentesco = 502,
        GitRegimenMatrimonial = 503,

        GitGrupoTipoBien = 533,

        GitTipoGrupoBien = 534,

        GitReduccion = 541,
        GitReduccionRegion = 542,
        GitTipoIncompatibilidad = 543,
        GitReduccionIncompatible = 545,

        Gestiones = 544,
                
        GitParentescoGrupoParentesco = 554,
        GitTipoBien = 555,
        GitInteresDemora = 556,
        GitViviendaFamiliar = 558,

        GitReduccionParentesco = 560,

        GitSeguroVida = 561,
        /// <summary>
        /// Because this equals SkynetEmpresaServicio, TipoAcceso.GitSubTipoBien ==
        /// TipoAcceso.SkynetEmpresaServicio evaluates to true.
        /// </summary>
        GitSubTipoBien = 562,
        GitBonificacion = 575,

        GitTipoUsufructo = 577,
        GitMinusvalia = 581,

        GitRecargo = 583,
                
        GitTipoSucesion = 584,
                
        GitValorMinimoFiscal = 590,

        GitConceptoAdquisicion = 593,
        GitCoeficienteMultiplicador = 594,

        GitTituloSucesorio = 597,

        GitTramos = 601,
        GitReduccionAdicional = 599,

        GitSubTipoBienUO = 604,

        GitTarifa = 612,

        /// <summary>
        /// Inmuebles 598 is a different code from Inmueble 306 and InmueblesBasico 521, even though
        /// the names are alike.
        /// </summary>
        Inmuebles = 598,
        
        SimuladorPlusvalia = 613,
        ImprimirFacturasGEN = 620,

        SimuladorProvisionDeFondos = 625,

        EstimadorGastos = 644,

        Llaves=654,

        //MODULO DOCUMENTAL
        DocCategoria = 635 ,

        //MODULO GESTION NOTAS

        SoaPeticionNotaSimple = 636,
        /// <summary>
        /// The Soa members span 636 to 653 and then 677 and 680, with PenalizacionPedido 611
        /// declared among them.
        /// </summary>
        SoaAsistentePeticionNotaSimple = 637,

        SoaEnvioSMS = 639,
        SoaAlteracionCatastral = 646,
        SoaAsistenteAlteracionCatastral = 647,
        SoaAsistenteFacturacionNS = 649,

        SoaAsistenteObtencionPDFCatastro = 650,
        SoaAsistenteFacturacionAlteraciones = 651,
        SoaImpuesto = 653,

        PenalizacionPedido = 611,
        SoaComunicacionCGN = 677,

        //INFOCAIXA

        SkynetCodigoTarifa = 616,
        SubtipoPagoTerceroVencimiento = 617,

        /// <summary>
        /// 680 is the highest code in the enum.
        /// </summary>
        SoaTramiteCorpme = 680,
        #endregion SKYNET
    }
}
