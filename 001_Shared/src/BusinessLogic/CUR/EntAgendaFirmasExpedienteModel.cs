/*
 * Carries the data of one expediente as a flat record of identifiers, dates, states and money
 * amounts. Each property is exposed as a data-contract member and tied to a database column name
 * through DataTableColumnAssignation. Every property is a plain pass-through to a private backing
 * field, so no setter validates, converts or derives anything, and all defaults come from the
 * field initializers. Some values sit side by side, such as an amount and its percentage, or a
 * base and its IVA, but they are stored independently: nothing in the class keeps them consistent,
 * so a caller that changes one must update the others itself.
 */
using System;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.BusinessLogic.CUR;
using Generic.Constants;
using Generic.Business;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Interface;
using Generic.Constants.Notificaciones;
using Generic.ModeledBusiness.Data;

namespace Shared.BusinessLogic.CUR
{
    /// <summary>
    /// [Serializable] lets field-based serializers copy the private fields under their field names,
    /// while [DataContract] makes DataContractSerializer copy only the properties marked
    /// [DataMember] under their property names. A new member therefore needs both a backing field
    /// and an attributed property to travel through either path.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAgendaFirmasExpedienteModel
    {
        /// <summary>
        /// These are the defaults a fresh instance holds: 0 for int and decimal, the empty string
        /// for text, DateTime.MinValue for dates and null for the nullable types.
        /// </summary>
        private int _Procedencia = 0;
        private int _CodigoExpediente = 0;
        private string _Delegacion = "";
        private string _Expediente = "";
        /// <summary>
        /// Nullable, so an absent notary code can be told apart from a code of 0; the same holds
        /// for every int? and decimal? field below.
        /// </summary>
        private int? _CodigoNotario = null;
        private string _NumeroProtocolo = "";
        private int _CodigoDocumento = 0;
        private string _IDprotocolo = "";
        /// <summary>
        /// DateTime is not nullable here, so a date that was never set reads as DateTime.MinValue
        /// (1 January of year 1), and a caller has to compare with that value instead of testing
        /// for null.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private string _ExpedienteNOA = "";
        private string _NumeroExpedienteBanco = "";
        private string _NumeroExpedienteOrigen = "";
        private string _NumeroProtocoloBanco = "";
        private int? _CodigoSkynetNotaria = null;
        /// <summary>
        /// Non-nullable decimals cannot tell a missing amount from zero: an unset ValorEscriturado
        /// simply reads 0 and adds nothing to a sum.
        /// </summary>
        private decimal _ValorEscriturado = 0;
        private DateTime _FechaApertura = DateTime.MinValue;
        private DateTime _FechaEstimadaEsc = DateTime.MinValue;
        private string _HoraAsistencia = "";
        private string _Estado = "";
        private DateTime _FechaEnvioNot = DateTime.MinValue;
        private DateTime _FechaRecepNot = DateTime.MinValue;
        private int _TramitTelem = 0;
        private int _PresentacionTelematica = 0;
        private DateTime _FechaVtoDiario = DateTime.MinValue;
        private DateTime _FechaConsolDiario = DateTime.MinValue;
        private int? _NumeroPagoNotario = null;
        private DateTime _FechaPagoNotario = DateTime.MinValue;
        /// <summary>
        /// With C# lifted operators, a null decimal? turns a whole expression null; for example,
        /// 100m + ImportePagoNotario is null while ImportePagoNotario is null. Totals over these
        /// fields therefore need ?? 0 or a HasValue check.
        /// </summary>
        private decimal? _ImportePagoNotario = null;
        private decimal? _CostasyGastos = null;
        private decimal? _CostasyGastosPorcentaje = null;
        private decimal? _InteresesDemora = null;
        private decimal? _InteresesDemoraPorcentaje = null;
        private decimal? _InteresesOrdinarios = null;
        private decimal? _InteresesOrdinariosPorcentaje = null;
        private decimal _BaseImponible = 0;
        private string _TarifaGlobal = "";
        private decimal? _PorcentajeTipo = null;
        private decimal _ImporteConceptoNotaria = 0;
        private decimal _ImporteConceptoHacienda = 0;
        private decimal _ImporteConceptoRegistro = 0;
        private decimal _ImporteConceptoBaseGestion = 0;
        private decimal _PorcentajeIVAGestion = 0;
        private decimal _ImporteConceptoIVAGestion = 0;
        private decimal _ImporteConceptoOtros = 0;
        private decimal _ImporteConceptoTotalPFsolicitado = 0;
        private string _CodigoOportunidad = "";
        private int _GestoriaExterna = 0;
        private DateTime _FechaPagoHacienda = DateTime.MinValue;
        private int _Codigosubconcepto = 0;

        /// <summary>
        /// Adds nothing to the field initializers. DataContractSerializer creates instances without
        /// calling any constructor or running those initializers, so a string member left out of a
        /// message is null after deserialization rather than the empty string set above.
        /// </summary>
        public EntAgendaFirmasExpedienteModel()
        {
        }

        #region Propiedades del servicio


        /// <summary>
        /// Every property below follows this shape: [DataMember] puts it in the contract under the
        /// property name, and DataTableColumnAssignation names the column, here EXPPROCOD, that it
        /// is tied to.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPPROCOD")]
        public int Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPCODINT")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The property is NumeroExpediente but the field is _Expediente. DataContractSerializer
        /// writes the property name and field-based serialization writes the field name, so
        /// renaming either one changes the data that format produces.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNUMEXP")]
        public string NumeroExpediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOTCODSKY")]
        public int? CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONUMPRO")]
        public string NumeroProtocolo
        {
            get { return _NumeroProtocolo; }
            set { _NumeroProtocolo = value; }
        }

        /// <summary>
        /// A plain int, unlike the nullable CodigoNotario above, so an absent document code reads 0
        /// and looks the same as a real code 0.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRODOCCOD")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IDDOC")]
        public string IDprotocolo
        {
            get { return _IDprotocolo; }
            set { _IDprotocolo = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNUMONC")]
        public string ExpedienteNOA
        {
            get { return _ExpedienteNOA; }
            set { _ExpedienteNOA = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNUMBAN")]
        public string NumeroExpedienteBanco
        {
            get { return _NumeroExpedienteBanco; }
            set { _NumeroExpedienteBanco = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNUMORI")]
        public string NumeroExpedienteOrigen
        {
            get { return _NumeroExpedienteOrigen; }
            set { _NumeroExpedienteOrigen = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONNUMBAN")]
        public string NumeroProtocoloBanco
        {
            get { return _NumeroProtocoloBanco; }
            set { _NumeroProtocoloBanco = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODSKY")]
        public int? CodigoSkynetNotaria
        {
            get { return _CodigoSkynetNotaria; }
            set { _CodigoSkynetNotaria = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONVALESC")]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPFECEXP")]
        public DateTime FechaApertura
        {
            get { return _FechaApertura; }
            set { _FechaApertura = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROFECEST")]
        public DateTime FechaEstimadaEsc
        {
            get { return _FechaEstimadaEsc; }
            set { _FechaEstimadaEsc = value; }
        }

        /// <summary>
        /// The time is held as text, so nothing here parses it or checks its format; any string,
        /// including one that is not a time, is kept as given.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPHORFIR")]
        public string HoraAsistencia
        {
            get { return _HoraAsistencia; }
            set { _HoraAsistencia = value; }
        }

        /// <summary>
        /// Free text, with no check against a fixed set of states.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPESTAT")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROENVNOT")]
        public DateTime FechaEnvioNot
        {
            get { return _FechaEnvioNot; }
            set { _FechaEnvioNot = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROFRENOT")]
        public DateTime FechaRecepNot
        {
            get { return _FechaRecepNot; }
            set { _FechaRecepNot = value; }
        }

        /// <summary>
        /// Held as int, not bool, so nothing restricts it to 0 and 1; the same applies to
        /// PresentacionTelematica.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROTRATEL")]
        public int TramitTelem
        {
            get { return _TramitTelem; }
            set { _TramitTelem = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("REGPRETEL")]
        public int PresentacionTelematica
        {
            get { return _PresentacionTelematica; }
            set { _PresentacionTelematica = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROVTODIR")]
        public DateTime FechaVtoDiario
        {
            get { return _FechaVtoDiario; }
            set { _FechaVtoDiario = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROCONSOL")]
        public DateTime FechaConsolDiario
        {
            get { return _FechaConsolDiario; }
            set { _FechaConsolDiario = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOTNUMERO")]
        public int? NumeroPagoNotario
        {
            get { return _NumeroPagoNotario; }
            set { _NumeroPagoNotario = value; }
        }

        /// <summary>
        /// A nullable payment number and amount sit next to a non-nullable payment date, so a row
        /// with no payment shows null for the number and the amount but DateTime.MinValue for the
        /// date.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOTFECNOT")]
        public DateTime FechaPagoNotario
        {
            get { return _FechaPagoNotario; }
            set { _FechaPagoNotario = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOTIMPORT")]
        public decimal? ImportePagoNotario
        {
            get { return _ImportePagoNotario; }
            set { _ImportePagoNotario = value; }
        }

        /// <summary>
        /// An amount and its percentage sit in separate columns, CONCOSGAS and XCONCOSGAS, and are
        /// set independently. Setting one leaves the other unchanged, and either may be null on its
        /// own; the intereses pairs below follow the same pattern.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCOSGAS")]
        public decimal? CostasyGastos
        {
            get { return _CostasyGastos; }
            set { _CostasyGastos = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("XCONCOSGAS")]
        public decimal? CostasyGastosPorcentaje
        {
            get { return _CostasyGastosPorcentaje; }
            set { _CostasyGastosPorcentaje = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONINTDEM")]
        public decimal? InteresesDemora
        {
            get { return _InteresesDemora; }
            set { _InteresesDemora = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("XCONINTDEM")]
        public decimal? InteresesDemoraPorcentaje
        {
            get { return _InteresesDemoraPorcentaje; }
            set { _InteresesDemoraPorcentaje = value; }
        }


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONINTORD")]
        public decimal? InteresesOrdinarios
        {
            get { return _InteresesOrdinarios; }
            set { _InteresesOrdinarios = value; }
        }
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("XCONINTORD")]
        public decimal? InteresesOrdinariosPorcentaje 
        {
            get { return _InteresesOrdinariosPorcentaje; }
            set { _InteresesOrdinariosPorcentaje = value; }
        }

        /// <summary>
        /// BaseImponible is non-nullable while PorcentajeTipo is nullable, so BaseImponible *
        /// PorcentajeTipo has type decimal? and is null whenever the percentage is missing: 1000m *
        /// null gives null, not 0.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIMPBAS")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        /// <summary>
        /// Held as a string, not a number, so it is kept and compared as text exactly as assigned.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TITCOD600")]
        public string TarifaGlobal
        {
            get { return _TarifaGlobal; }
            set { _TarifaGlobal = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("DESCONPOR")]
        public decimal? PorcentajeTipo
        {
            get { return _PorcentajeTipo; }
            set { _PorcentajeTipo = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONNOTARI")]
        public decimal ImporteConceptoNotaria
        {
            get { return _ImporteConceptoNotaria; }
            set { _ImporteConceptoNotaria = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIMPHAC")]
        public decimal ImporteConceptoHacienda
        {
            get { return _ImporteConceptoHacienda; }
            set { _ImporteConceptoHacienda = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONREGIST")]
        public decimal ImporteConceptoRegistro
        {
            get { return _ImporteConceptoRegistro; }
            set { _ImporteConceptoRegistro = value; }
        }

        /// <summary>
        /// Base, IVA percentage and IVA amount are three independent values. Nothing here computes
        /// ImporteConceptoIVAGestion from the other two, so setting a base of 100 and a percentage
        /// of 21 leaves the amount at whatever was last assigned.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONGESTIO")]
        public decimal ImporteConceptoBaseGestion
        {
            get { return _ImporteConceptoBaseGestion; }
            set { _ImporteConceptoBaseGestion = value; }
        }


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPPORIVA")]
        public decimal PorcentajeIVAGestion
        {
            get { return _PorcentajeIVAGestion; }
            set { _PorcentajeIVAGestion = value; }
        }


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIVAGES")]
        public decimal ImporteConceptoIVAGestion
        {
            get { return _ImporteConceptoIVAGestion; }
            set { _ImporteConceptoIVAGestion = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CON_OTROS")]
        public decimal ImporteConceptoOtros
        {
            get { return _ImporteConceptoOtros; }
            set { _ImporteConceptoOtros = value; }
        }

        /// <summary>
        /// The total is stored, not computed. It is not recalculated when the notaría, hacienda,
        /// registro, gestión or otros amounts change, so it can disagree with their sum.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIMPSPF")]
        public decimal ImporteConceptoTotalPFsolicitado
        {
            get { return _ImporteConceptoTotalPFsolicitado; }
            set { _ImporteConceptoTotalPFsolicitado = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPCODOPO")]
        public string CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EXPPROCOD")]
        public int GestoriaExterna
        {
            get { return _GestoriaExterna; }
            set { _GestoriaExterna = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FECHAPAGOHAC")]
        public DateTime FechaPagoHacienda
        {
            get { return _FechaPagoHacienda; }
            set { _FechaPagoHacienda = value; }
        }

        /// <summary>
        /// A plain int, like CodigoDocumento, so a value of 0 cannot be told apart from an unset
        /// code.
        /// </summary>
        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCODINT")]
        public int Codigosubconcepto
        {
            get { return _Codigosubconcepto; }
            set { _Codigosubconcepto = value; }
        }

        #endregion
    }
}
