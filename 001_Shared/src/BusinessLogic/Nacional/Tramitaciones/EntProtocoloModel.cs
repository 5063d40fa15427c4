/*
 * Holds one protocol record as a flat data carrier: private fields with default values, each
 * exposed through a get/set property that neither validates nor triggers anything else. Scalar
 * properties carry a DataTableColumnAssignation attribute naming a table column, and most also
 * carry DataMember so that DataContractSerializer includes them. Thirteen child lists hold related
 * detail rows, and each is created empty when the object is built. No member reads another, so
 * callers may set properties in any order, and the object stays a plain container between loading,
 * serialization and display.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// With both attributes present, DataContractSerializer follows the DataContract rules and
    /// writes only members marked DataMember. Formatters that honour Serializable copy every
    /// private field instead, including the lists that have no DataMember. A new property therefore
    /// needs DataMember to travel through data-contract serialization, and a new field is picked up
    /// by field-based formatters whether or not it has a property.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProtocoloModel
    {
        #region Atributos        
        /// <summary>
        /// new DateTime() gives the same value as DateTime.MinValue, tick count zero. This field
        /// and the next therefore start equal to the MinValue defaults used by every other date
        /// field. A single comparison against DateTime.MinValue treats all date properties of a
        /// fresh instance as unset alike.
        /// </summary>
        private DateTime _FechaVencimientoCGN = new DateTime();
        private DateTime _FechaEntregaDocumentacionCliente = new DateTime();
        /// <summary>
        /// Nullable fields start as null rather than 0, which keeps "no value" apart from a stored
        /// zero. The same holds for the other int? fields and for the short? field below, with the
        /// single exception of _IdOperacionNOA.
        /// </summary>
        private int? _TipoInteresCGN = null;
        private int? _GarantiasAdicionalesCGN = null;
        /// <summary>
        /// String fields start as empty strings, so reading any string property before it is
        /// assigned returns an empty string rather than null. The setters accept null, though, so a
        /// caller that assigns null will read null back.
        /// </summary>
        private string _Delegacion = "";       
        /// <summary>
        /// Identifier-like values here are decimal rather than int: this code, the expediente code,
        /// the procedencia code and the CGN expediente id. They compare and format as decimals, and
        /// a decimal such as 12.0 compares equal to 12.
        /// </summary>
        private decimal _Codigo = 0;
        private string _Numero = "";
        /// <summary>
        /// DateTime is a value type and cannot hold null, so DateTime.MinValue acts as the "not
        /// set" value for each non-nullable date field.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private decimal _ValorEscriturado = 0;
        private int _CodigoDocumento = 0;
        private decimal _ImporteProvisionadoOtros = 0;
        private decimal _ImporteProvisionadoIVA = 0;
        private decimal _ImporteProvisionadoGestion = 0;
        private DateTime  _FechaPrevistaFirma = DateTime.MinValue;
        private decimal _ValorGestionBase = 0;
        private decimal _ValorGestionIVA = 0;
        private DateTime _FechaRecogidaNotaria = DateTime.MinValue;
        private decimal _CodigoExpediente = 0;
        /// <summary>
        /// The tramitacion fields and the later flag-like int fields default to 0. Nothing in the
        /// class restricts them to any range, so they hold whatever integer is assigned or loaded.
        /// </summary>
        private int _TramitacionPostFirma = 0;
        private int _TramitacionAsistencia = 0;
        private int _TramitacionPreFirma = 0;
        private string _Tarifa = "";
        private string _LimiteHacienda = "";
        private string _TipoOperacion = "";        
        private decimal _ValorTotalGestion = 0;
        private decimal _ValorDescuentoBase = 0;
        private decimal _ValorTotalIVA = 0;
        private decimal _ValorTotal = 0;
        private decimal _ValorTotalNotario = 0;        
        private decimal _ValorTotalHacienda = 0;
        private decimal _ValorTotalOtros = 0;
        private decimal _ValorTotalRegistro = 0;
        private decimal _ValorProvisionActual = 0;
        private decimal _ValorNotarioActual = 0;
        private decimal _ValorHaciendaActual = 0;
        private decimal _ValorRegistroActual = 0;
        private decimal _ValorOtrosActual = 0;
        private decimal _ImporteProvisionadoRegistro = 0;
        private decimal _ImporteProvisionadoHacienda = 0;
        private decimal _ImporteProvisionadoBase = 0;
        private decimal _ImporteProvisionadoNotario = 0; 
        private decimal _CostesYGastos = 0;
        private decimal _InteresesDemora = 0;
        private decimal _InteresesOrdinarios = 0;
        private decimal _ImporteDescuento = 0;
        private int _CodigoMinuta = 0;
        /// <summary>
        /// _TramitadaPorTerceros is decimal while the flag-like fields around it are int. Code that
        /// reads or tests it has to work with a decimal value, for example comparing against 0m.
        /// </summary>
        private decimal _TramitadaPorTerceros = 0;
        private int _TramitacionTelematica = 0;
        private int _CargasGestionadas = 0;
        private int _Juzgado = 0;
        private int _Organismo = 0;
        private int _CodigoNotario = 0;
        private int _FacturaCondonadaNotario = 0;        
        private int _VencimientoRegistro = 0;
        private int _VencimientoHacienda = 0;        
        private int _EsTestamentaria = 0;
        private int _EsCancelacion = 0;
        private int _EsAdjudicacion = 0;
        private int _EsReclamacionDeuda = 0;
        private int _NoIncluirListadoCalidad = 0;
        private DateTime _FechaInicioGestion = DateTime.MinValue;
        private DateTime _FechaFinGestion = DateTime.MinValue;
        private DateTime _FechaRappel = DateTime.MinValue;
        private decimal _ImporteRappel = 0;
        private int _CodigoUsaurioBloqueoHacienda = 0;
        private int? _EstadoModelo901 = null;
        private string _ExpedienteCatastro = "";
        private int _FacturaRegNombreProcedencia = 0;
        /// <summary>
        /// This nullable field starts at 0 rather than null, unlike the others. On a fresh instance
        /// IdOperacionNOA.HasValue is therefore true and returns 0 until null is assigned
        /// explicitly.
        /// </summary>
        private int? _IdOperacionNOA = 0;
        private DateTime _FechaEnvioCUR = DateTime.MinValue;
        private int? _BloqueadoRegistro = null;
        private decimal _IdExpedienteCGN = 0;
        private short? _TipoActa = null;
        private int? _EstadoAncert = null;
        private int? _NotificacionCGN = null;        
        private DateTime _FechaAsignacionCGN = DateTime.MinValue;
        private string _NumeroOperacionCGN = "";
        private string _NumeroExpediente = "";
        private decimal _CodigoProcedencia = 0;
        private string _Documento = "";
        private int _DocumentoEsFirma = 0;
        private int _DocumentoEsCompraventa= 0;
        private int _DocumentoEsHipoteca= 0;
        private int _DocumentoRetencionNoResidentes = 0;        
        /// <summary>
        /// The child-list fields have no access modifier, so by the C# default they are private.
        /// Each starts as an empty list, so reading a list property on a newly constructed instance
        /// yields an empty collection that callers can add to at once.
        /// </summary>
        List<EntProtocoloHaciendaModel> _ProtocoloHacienda = new List<EntProtocoloHaciendaModel>();
        List<EntProtocoloNotarioModel> _ProtocoloNotario = new List<EntProtocoloNotarioModel>();  
        List<EntProtocoloOtrosModel> _ProtocoloOtros = new List<EntProtocoloOtrosModel>();
        List<EntProtocoloRegistroModel> _ProtocoloRegistro = new List<EntProtocoloRegistroModel>();
        List<EntProtocoloInforme600Model> _ProtocoloInforme600 = new List<EntProtocoloInforme600Model>();
        List<EntProtocoloInforme600MadridModel> _ProtocoloInforme600Madrid = new List<EntProtocoloInforme600MadridModel>();
        List<EntProtocoloInforme601MadridModel> _ProtocoloInforme601Madrid = new List<EntProtocoloInforme601MadridModel>();
        List<EntProtocoloConceptoModel> _ProtocoloConcepto = new List<EntProtocoloConceptoModel>();
        List<EntProtocoloGestionModel> _ProtocoloGestion = new List<EntProtocoloGestionModel>();
        List<EntExpedienteActividadModel> _ExpedienteActividad = new List<EntExpedienteActividadModel>();
        List<EntProtocoloItemsCotejoModel> _ProtocoloItemsCotejo = new List<EntProtocoloItemsCotejoModel>();
        List<EntTestamentariaModel> _ProtocoloTestamentaria = new List<EntTestamentariaModel>();
        List<EntObservacionesExpedienteModel> _ProtocoloObservacionesSeguimiento = new List<EntObservacionesExpedienteModel>();

        #endregion

        /// <summary>
        /// Each scalar property is a pass-through to its backing field. The order of DataMember and
        /// DataTableColumnAssignation varies from property to property, but attribute order does
        /// not change which attributes apply.
        /// </summary>
        [DataMember]        
        [DataTableColumnAssignation(columnName: "PRODELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Codigo is bound to PROCODINT. Because it is decimal, it keeps the scale of whatever
        /// value is assigned instead of rounding to an integer.
        /// </summary>
        [DataTableColumnAssignation(columnName: "PROCODINT")]
        [DataMember]        
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PRONUMPRO")]
        public string Numero { get { return _Numero; } set { _Numero = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROFECESC")]
        public DateTime FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROVALESC")]
        public decimal ValorEscriturado { get { return _ValorEscriturado; } set { _ValorEscriturado = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PRODOCCOD")]
        public int CodigoDocumento { get { return _CodigoDocumento; } set { _CodigoDocumento = value; } }

        [DataTableColumnAssignation(columnName: "PROPROOTR")]
        [DataMember]        
        public decimal ImporteProvisionadoOtros { get { return _ImporteProvisionadoOtros; } set { _ImporteProvisionadoOtros = value; } }

        [DataTableColumnAssignation(columnName: "PROPROIVA")]
        [DataMember]        
        public decimal ImporteProvisionadoIVA { get { return _ImporteProvisionadoIVA; } set { _ImporteProvisionadoIVA = value; } }

        [DataTableColumnAssignation(columnName: "PROPROGES")]
        [DataMember]        
        public decimal ImporteProvisionadoGestion { get { return _ImporteProvisionadoGestion; } set { _ImporteProvisionadoGestion = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROFECEST")]
        public DateTime FechaPrevistaFirma { get { return _FechaPrevistaFirma; } set { _FechaPrevistaFirma = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROGESACT")]
        public decimal ValorGestionBase { get { return _ValorGestionBase; } set { _ValorGestionBase = value; } }

        [DataTableColumnAssignation(columnName: "PROIVAACT")]
        [DataMember]        
        public decimal ValorGestionIVA { get { return _ValorGestionIVA; } set { _ValorGestionIVA = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROEXPCOD")]
        public decimal CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// NumeroExpediente is bound to an EXP-prefixed column, as is CodigoProcedencia below,
        /// while most properties use PRO-prefixed names. CodigoExpediente just above is bound to
        /// PROEXPCOD, so two properties in this group draw on different prefixes.
        /// </summary>
        [DataTableColumnAssignation(columnName: "EXPNUMEXP")]
        [DataMember]        
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "EXPPROCOD")]
        public decimal CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataTableColumnAssignation(columnName: "PROTRAPOS")]
        [DataMember]        
        public int TramitacionPostFirma { get { return _TramitacionPostFirma; } set { _TramitacionPostFirma = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTRAASI")]
        public int TramitacionAsistencia { get { return _TramitacionAsistencia; } set { _TramitacionAsistencia = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTRAPRE")]
        public int TramitacionPreFirma { get { return _TramitacionPreFirma; } set { _TramitacionPreFirma = value; } }

        /// <summary>
        /// Documento names a DOC-prefixed column. The same prefix is used by DocumentoEsFirma,
        /// DocumentoEsCompraventa, DocumentoEsHipoteca and DocumentoRetencionNoResidentes.
        /// CodigoDocumento, by contrast, is bound to the PRO-prefixed PRODOCCOD.
        /// </summary>
        [DataTableColumnAssignation(columnName: "DOCDESCRI")]
        [DataMember]        
        public string Documento { get { return _Documento; } set { _Documento = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROLIMHAC")]
        public string LimiteHacienda { get { return _LimiteHacienda; } set { _LimiteHacienda = value; } }

        [DataTableColumnAssignation(columnName: "PROTIPOPE")]
        [DataMember]        
        public string TipoOperacion { get { return _TipoOperacion; } set { _TipoOperacion = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROFRENOT")]
        public DateTime FechaRecogidaNotaria { get { return _FechaRecogidaNotaria; } set { _FechaRecogidaNotaria = value; } }

        /// <summary>
        /// The property name and the bound column name do not correspond here. Renaming the
        /// property or the column therefore needs this attribute kept in step, because the column
        /// cannot be found by searching for the property name.
        /// </summary>
        [DataTableColumnAssignation(columnName: "PROHACAJU")]
        [DataMember]        
        public string Tarifa { get { return _Tarifa; } set { _Tarifa = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTOTGES")]
        public decimal ValorTotalGestion { get { return _ValorTotalGestion; } set { _ValorTotalGestion = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PRODTOBAS")]
        public decimal ValorDescuentoBase { get { return _ValorDescuentoBase; } set { _ValorDescuentoBase = value; } }

        [DataTableColumnAssignation(columnName: "PROTOTIVA")]
        [DataMember]        
        public decimal ValorTotalIVA { get { return _ValorTotalIVA; } set { _ValorTotalIVA = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTOTAL")]
        public decimal ValorTotal { get { return _ValorTotal; } set { _ValorTotal = value; } }

        [DataTableColumnAssignation(columnName: "PROTOTNOT")]
        [DataMember]        
        public decimal ValorTotalNotario { get { return _ValorTotalNotario; } set { _ValorTotalNotario = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTOTHAC")]
        public decimal ValorTotalHacienda { get { return _ValorTotalHacienda; } set { _ValorTotalHacienda = value; } }

        [DataTableColumnAssignation(columnName: "PROTOTOTR")]
        [DataMember]        
        public decimal ValorTotalOtros { get { return _ValorTotalOtros; } set { _ValorTotalOtros = value; } }             

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTOTREG")]
        public decimal ValorTotalRegistro { get { return _ValorTotalRegistro; } set { _ValorTotalRegistro = value; } }        

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTOTACT")]
        public decimal ValorProvisionActual { get { return _ValorProvisionActual; } set { _ValorProvisionActual = value; } }

        [DataTableColumnAssignation(columnName: "PRONOTACT")]
        [DataMember]        
        public decimal ValorNotarioActual { get { return _ValorNotarioActual; } set { _ValorNotarioActual = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROHACACT")]
        public decimal ValorHaciendaActual { get { return _ValorHaciendaActual; } set { _ValorHaciendaActual = value; } }

        [DataTableColumnAssignation(columnName: "PROREGACT")]
        [DataMember]        
        public decimal ValorRegistroActual { get { return _ValorRegistroActual; } set { _ValorRegistroActual = value; } }

        [DataTableColumnAssignation(columnName: "PROOTRACT")]
        [DataMember]        
        public decimal ValorOtrosActual { get { return _ValorOtrosActual; } set { _ValorOtrosActual = value; } }

        [DataTableColumnAssignation(columnName: "PROPROREG")]
        [DataMember]        
        public decimal ImporteProvisionadoRegistro { get { return _ImporteProvisionadoRegistro; } set { _ImporteProvisionadoRegistro = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROPROHAC")]
        public decimal ImporteProvisionadoHacienda { get { return _ImporteProvisionadoHacienda; } set { _ImporteProvisionadoHacienda = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROPROBAS")]
        public decimal ImporteProvisionadoBase { get { return _ImporteProvisionadoBase; } set { _ImporteProvisionadoBase = value; } }

        [DataTableColumnAssignation(columnName: "PROPRONOT")]
        [DataMember]        
        public decimal ImporteProvisionadoNotario { get { return _ImporteProvisionadoNotario; } set { _ImporteProvisionadoNotario = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROBASCOS")]
        public decimal CostesYGastos { get { return _CostesYGastos; } set { _CostesYGastos = value; } }

        [DataTableColumnAssignation(columnName: "PROBASDEM")]
        [DataMember]        
        public decimal InteresesDemora { get { return _InteresesDemora; } set { _InteresesDemora = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROBASORD")]
        public decimal InteresesOrdinarios { get { return _InteresesOrdinarios; } set { _InteresesOrdinarios = value; } }      

        [DataTableColumnAssignation(columnName: "PROIMPDTO")]
        [DataMember]        
        public decimal ImporteDescuento { get { return _ImporteDescuento; } set { _ImporteDescuento = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROCODMIN")]
        public int CodigoMinuta { get { return _CodigoMinuta; } set { _CodigoMinuta = value; } }

        /// <summary>
        /// The property exposes the decimal field as it is. A caller treating it like the
        /// neighbouring int flags must convert explicitly, since decimal does not convert
        /// implicitly to int.
        /// </summary>
        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROTRATER")]
        public decimal TramitadaPorTerceros { get { return _TramitadaPorTerceros; } set { _TramitadaPorTerceros = value; } }

        [DataTableColumnAssignation(columnName: "PROTRATEL")]
        [DataMember]        
        public int TramitacionTelematica { get { return _TramitacionTelematica; } set { _TramitacionTelematica = value; } }
             

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROCODJUZ")]
        public int Juzgado { get { return _Juzgado; } set { _Juzgado = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROCODORG")]
        public int Organismo { get { return _Organismo; } set { _Organismo = value; } }

        [DataTableColumnAssignation(columnName: "PROCODNOT")]
        [DataMember]        
        public int CodigoNotario { get { return _CodigoNotario; } set { _CodigoNotario = value; } }

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROFACCON")]
        public int FacturaCondonadaNotario { get { return _FacturaCondonadaNotario; } set { _FacturaCondonadaNotario = value; } }  

        [DataMember]        
        [DataTableColumnAssignation(columnName: "PROES_VRE")]
        public int VencimientoRegistro { get { return _VencimientoRegistro; } set { _VencimientoRegistro = value; } }

        [DataTableColumnAssignation(columnName: "PROES_VHA")]
        [DataMember]        
        public int VencimientoHacienda { get { return _VencimientoHacienda; } set { _VencimientoHacienda = value; } }

        /// <summary>
        /// List properties hand out the backing list itself, so a caller that adds or removes items
        /// changes this record's own collection. The setter stores the given reference without
        /// copying, so two records given the same list share it, and assigning null makes the
        /// getter return null afterwards.
        /// </summary>
        [DataMember]        
        public List<EntProtocoloHaciendaModel> ProtocoloHacienda { get { return _ProtocoloHacienda; } set { _ProtocoloHacienda = value; } }

        [DataMember]
        public List<EntProtocoloOtrosModel> ProtocoloOtros { get { return _ProtocoloOtros; } set { _ProtocoloOtros = value; } }

        [DataMember]        
        public List<EntProtocoloNotarioModel> ProtocoloNotario { get { return _ProtocoloNotario; } set { _ProtocoloNotario = value; } }

        [DataMember]        
        public List<EntProtocoloRegistroModel> ProtocoloRegistro { get { return _ProtocoloRegistro; } set { _ProtocoloRegistro = value; } }

        /// <summary>
        /// These five list properties carry DataMember but no DataTableColumnAssignation. They
        /// travel with data-contract serialization but are not tied to any column of the record's
        /// own row.
        /// </summary>
        [DataMember]        
        public List<EntProtocoloInforme600Model> ProtocoloInforme600 { get { return _ProtocoloInforme600; } set { _ProtocoloInforme600 = value; } }
     

        /// <summary>
        /// From here on the list properties have neither DataMember nor a column attribute.
        /// DataContractSerializer creates instances without running field initializers, so after a
        /// round trip through it these lists come back null rather than empty. Code receiving such
        /// an object should not assume they are non-null.
        /// </summary>
        public List<EntProtocoloConceptoModel> ProtocoloConcepto { get { return _ProtocoloConcepto; } set { _ProtocoloConcepto = value; } }

        public List<EntProtocoloGestionModel> ProtocoloGestion { get { return _ProtocoloGestion; } set { _ProtocoloGestion = value; } }        
        
        public List<EntExpedienteActividadModel> ExpedienteActividad { get { return _ExpedienteActividad; } set { _ExpedienteActividad = value; } }

        public List<EntProtocoloInforme600MadridModel> ProtocoloInforme600Madrid { get { return _ProtocoloInforme600Madrid; } set { _ProtocoloInforme600Madrid = value; } }

        public List<EntProtocoloInforme601MadridModel> ProtocoloInforme601Madrid { get { return _ProtocoloInforme601Madrid; } set { _ProtocoloInforme601Madrid = value; } }

        public List<EntProtocoloItemsCotejoModel> ProtocoloItemsCotejo { get { return _ProtocoloItemsCotejo; } set { _ProtocoloItemsCotejo = value; } }

        /// <summary>
        /// EntTestamentariaModel comes from the Testamentaria sub-namespace imported at the top. It
        /// is the only list element type here that needs that import.
        /// </summary>
        public List<EntTestamentariaModel> ProtocoloTestamentaria { get { return _ProtocoloTestamentaria; } set { _ProtocoloTestamentaria = value; } }

        /// <summary>
        /// This is the last list property. Like the seven before it, it is skipped by
        /// DataContractSerializer and is carried only by field-based serialization or by direct
        /// assignment in code.
        /// </summary>
        public List<EntObservacionesExpedienteModel> ProtocoloObservacionesSeguimiento { get { return _ProtocoloObservacionesSeguimiento; } set { _ProtocoloObservacionesSeguimiento = value; } }

        [DataTableColumnAssignation(columnName: "DOCES_FIR")]
        [DataMember]
        public int DocumentoEsFirma { get { return _DocumentoEsFirma; } set { _DocumentoEsFirma = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "DOCES_PRE")]
        public int DocumentoEsCompraventa { get { return _DocumentoEsCompraventa; } set { _DocumentoEsCompraventa = value; } }

        [DataTableColumnAssignation(columnName: "DOCES_HIP")]
        [DataMember]
        public int DocumentoEsHipoteca { get { return _DocumentoEsHipoteca; } set { _DocumentoEsHipoteca = value; } }

        /// <summary>
        /// CargasGestionadas sits among the flag-like int properties. Like them it defaults to 0
        /// and accepts any integer.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCARGES")]
        public int CargasGestionadas { get { return _CargasGestionadas; } set { _CargasGestionadas = value; } }

        /// <summary>
        /// EsTestamentaria is stored independently of the ProtocoloTestamentaria list. Nothing in
        /// the class keeps the flag and the list contents consistent with each other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROES_TES")]
        public int EsTestamentaria { get { return _EsTestamentaria; } set { _EsTestamentaria = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROES_CAN")]
        public int EsCancelacion { get { return _EsCancelacion; } set { _EsCancelacion = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROES_ADJ")]
        public int EsAdjudicacion { get { return _EsAdjudicacion; } set { _EsAdjudicacion = value; } }

        [DataTableColumnAssignation(columnName: "PROES_RDE")]
        [DataMember]
        public int EsReclamacionDeuda { get { return _EsReclamacionDeuda; } set { _EsReclamacionDeuda = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONO_CAL")]
        public int NoIncluirListadoCalidad { get { return _NoIncluirListadoCalidad; } set { _NoIncluirListadoCalidad = value; } }

        [DataTableColumnAssignation(columnName: "PROFACNOP")]
        [DataMember]
        public int FacturaRegNombreProcedencia { get { return _FacturaRegNombreProcedencia; } set { _FacturaRegNombreProcedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "DOCRENORE")]
        public int DocumentoRetencionNoResidentes { get { return _DocumentoRetencionNoResidentes; } set { _DocumentoRetencionNoResidentes = value; } }

        /// <summary>
        /// Nothing here checks that FechaFinGestion is not earlier than FechaInicioGestion. Both
        /// stay at DateTime.MinValue until set, so a duration computed before assignment comes out
        /// as zero.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFINGES")]
        public DateTime FechaInicioGestion { get { return _FechaInicioGestion; } set { _FechaInicioGestion = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFFIGES")]
        public DateTime  FechaFinGestion { get { return _FechaFinGestion; } set { _FechaFinGestion = value; } }

        /// <summary>
        /// FechaRappel and ImporteRappel are independent: a non-zero amount with an unset date, or
        /// the reverse, is accepted as it is.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFECRAP")]
        public DateTime FechaRappel { get { return _FechaRappel; } set { _FechaRappel = value; } }

        [DataTableColumnAssignation(columnName: "PROIMPRAP")]
        [DataMember]
        public decimal ImporteRappel { get { return _ImporteRappel; } set { _ImporteRappel = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROBLOHAC")]
        public int CodigoUsaurioBloqueoHacienda { get { return _CodigoUsaurioBloqueoHacienda; } set { _CodigoUsaurioBloqueoHacienda = value; } }


        /// <summary>
        /// EstadoModelo901 is null on a fresh instance, so code reading it must handle the null
        /// case separately from any numeric state, for example by using GetValueOrDefault or
        /// HasValue.
        /// </summary>
        [DataTableColumnAssignation(columnName: "PRO901EST")]
        [DataMember]
        public int? EstadoModelo901 { get { return _EstadoModelo901; } set { _EstadoModelo901 = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROEXPCAT")]
        public string ExpedienteCatastro { get { return _ExpedienteCatastro; } set { _ExpedienteCatastro = value; } }

        /// <summary>
        /// IdOperacionNOA returns the field's starting 0 until something else is assigned. A
        /// HasValue check alone does not tell whether an operation id was ever loaded.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROID_NOA")]
        public int? IdOperacionNOA { get { return _IdOperacionNOA; } set {_IdOperacionNOA = value; } }    

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFCUREN")]
        public DateTime FechaEnvioCUR { get { return _FechaEnvioCUR; } set { _FechaEnvioCUR = value; } }

        /// <summary>
        /// BloqueadoRegistro is nullable and starts null, so three cases can be told apart: null, 0
        /// and any other value.
        /// </summary>
        [DataTableColumnAssignation(columnName: "PROBLOREG")]
        [DataMember]
        public int? BloqueadoRegistro { get { return _BloqueadoRegistro; } set { _BloqueadoRegistro = value; } }    

        /// <summary>
        /// Unlike the nullable CGN-related properties, IdExpedienteCGN is a non-nullable decimal.
        /// Its starting 0 is the only value that marks it as not yet assigned.
        /// </summary>
        [DataTableColumnAssignation(columnName: "PROEXPCGN")]
        [DataMember]
        public decimal IdExpedienteCGN { get { return _IdExpedienteCGN; } set { _IdExpedienteCGN = value; } }

        /// <summary>
        /// TipoActa is the only short? property. Values assigned from int need an explicit cast,
        /// and a value outside -32768 to 32767 cannot be stored in it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROTIPACT")]
        public short? TipoActa { get { return _TipoActa; } set { _TipoActa = value; } }

        [DataTableColumnAssignation(columnName: "PROESTANC")]
        [DataMember]
        public int? EstadoAncert { get { return _EstadoAncert; } set { _EstadoAncert = value; } }    

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONTFCGN")]
        public int? NotificacionCGN { get { return _NotificacionCGN; } set { _NotificacionCGN = value; } }  

        /// <summary>
        /// FechaAsignacionCGN uses DateTime.MinValue as its unset value, like the other date
        /// properties. NumeroOperacionCGN below starts as an empty string.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFECCGN")]
        public DateTime FechaAsignacionCGN { get { return _FechaAsignacionCGN; } set { _FechaAsignacionCGN = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMOPE")]
        public string NumeroOperacionCGN { get { return _NumeroOperacionCGN; } set { _NumeroOperacionCGN = value; } }        

        /// <summary>
        /// FechaVencimientoCGN and FechaEntregaDocumentacionCliente read fields initialised with
        /// new DateTime(). They therefore report the same unset value as the date properties
        /// initialised with DateTime.MinValue.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROFVTOFP")]
        public DateTime FechaVencimientoCGN { get { return _FechaVencimientoCGN; } set { _FechaVencimientoCGN = value; } }

        [DataTableColumnAssignation(columnName: "PROFENDCL")]
        [DataMember]
        public DateTime FechaEntregaDocumentacionCliente { get { return _FechaEntregaDocumentacionCliente; } set { _FechaEntregaDocumentacionCliente = value; } }

        /// <summary>
        /// TipoInteresCGN and GarantiasAdicionalesCGN are nullable ints that start null. Together
        /// with NotificacionCGN and EstadoAncert, they stay null until a value is loaded or
        /// assigned.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROTIPINT")]
        public int? TipoInteresCGN { get { return _TipoInteresCGN; } set { _TipoInteresCGN = value; } }

        [DataTableColumnAssignation(columnName: "PROGARADI")]
        [DataMember]
        public int? GarantiasAdicionalesCGN { get { return _GarantiasAdicionalesCGN; } set { _GarantiasAdicionalesCGN = value; } }
    }
}
