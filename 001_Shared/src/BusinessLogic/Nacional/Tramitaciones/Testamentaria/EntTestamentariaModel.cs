/*
 * Plain data carrier for one record in the Testamentaria namespace; it stores values and does
 * nothing else. Scalar properties are tagged with DataTableColumnAssignation column names. Most
 * are TES-prefixed, and the rest carry EXP, PRO, IES, OFI and ZON prefixes, so one instance
 * gathers values from several tables. Every property is a DataMember, so the whole record, child
 * lists included, travels through DataContract serialization. Defaults come only from field
 * initializers.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Unlike EntTarifaTestamentariaRequest, this class does not derive from GenericModel and holds
    /// plain values instead of Field objects.
    /// </summary>
    [Serializable, DataContract]
    public class EntTestamentariaModel
    {
        /// <summary>
        /// After new(), the initializers give 0, an empty string or DateTime.MinValue.
        /// DataContractSerializer does not run them, so a member missing from the payload comes
        /// back as null for strings, and as zero or DateTime.MinValue for value types.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private decimal _CodigoExpediente = 0;
        private decimal _CodigoProtocolo = 0;
        private string _InteresadoNombre = "";
        private string _InteresadoPrimerApellido = "";
        private string _InteresadoSegundoApellido = "";
        private string _InteresadoMail = "";
        private string _InteresadoTelefono = "";
        private string _InteresadoParentesco = "";
        private string _InteresadoDomicilio = "";
        private string _CausanteNombre = "";
        private string _CausantePrimerApellido = "";
        private string _CausanteSegundoApellido = "";
        private string _CausanteNIF = "";
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is the starting value for every date field
        /// here. Comparing against it is the only way to tell that a date was never assigned.
        /// </summary>
        private DateTime _CausanteFechaFallecimiento = DateTime.MinValue;
        private string _CausanteDomicilio = "";
        private DateTime _InteresadoFechaAcreditacionLegal = DateTime.MinValue;
        private int _ServiciosAdicionales = 0;
        private int _CodigoEstado = 0;
        private DateTime _FechaPrimeraRevisionOK = DateTime.MinValue;
        private DateTime _FechaRevisionYDisposicion = DateTime.MinValue;
        private DateTime _FechaRecepcionDocumentacionCompleta = DateTime.MinValue;
        private string _Expediente = "";
        private string _Protocolo = "";
        private DateTime _FechaEmisionCertificado = DateTime.MinValue;
        private string _Estado = "";
        private decimal _Procedencia = 0;
        private int _Territorial = 0;
        private int _Zona = 0;
        private string _Oficina = "";
        private string _ExpedienteBanco = "";
        private decimal _CodigoProcedencia = 0;
        private string _SecuenciaEncargo = "";   
        private string _UnidadNegocio = "";
        private int _Urgencia = 0;
        private string _Incidencia = "";
        private string _CodigoTipoIdentificacion = "";

        /// <summary>
        /// Child lists start empty, so callers can Add to them right after new() without a null
        /// check. A deserialized instance has a list only if the payload carried one.
        /// </summary>
        private List<EntDocumentacionModel> _Documentacion = new List<EntDocumentacionModel>();
        private List<EntOtrosProductosModel> _OtrosProductos = new List<EntOtrosProductosModel>();
        private List<EntSaldoModel> _Saldos = new List<EntSaldoModel>();
        private List<EntSeguroModel> _Seguros = new List<EntSeguroModel>();
        private List<EntObservacionesExpedienteModel> _ObservacionesExpediente = new List<EntObservacionesExpedienteModel>();
        private List<EntFicheroModel> _Ficheros = new List<EntFicheroModel>();
        private List<EntObservacionModel> _NotasExpediente = new List<EntObservacionModel>();

        /// <summary>
        /// The constructor is empty, so all starting state comes from the initializers above.
        /// Nothing is validated or computed here.
        /// </summary>
        public EntTestamentariaModel()
        {
        }

        /// <summary>
        /// Each scalar property is paired with one column name through DataTableColumnAssignation.
        /// The exceptions are a repeated name and the untagged properties further down.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember, DataTableColumnAssignation("TESDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente and CodigoProtocolo are decimal codes from TESCODEXP and TESCODPRO. The
        /// text values Expediente and Protocolo come instead from EXPNUMEXP and PRONUMPRO.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESCODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember, DataTableColumnAssignation("TESCODPRO")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTNOM")]
        public string InteresadoNombre
        {
            get { return _InteresadoNombre; }
            set { _InteresadoNombre = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTPAP")]
        public string InteresadoPrimerApellido
        {
            get { return _InteresadoPrimerApellido; }
            set { _InteresadoPrimerApellido = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTSAP")]
        public string InteresadoSegundoApellido
        {
            get { return _InteresadoSegundoApellido; }
            set { _InteresadoSegundoApellido = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTEMA")]
        public string InteresadoMail
        {
            get { return _InteresadoMail; }
            set { _InteresadoMail = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTTEL")]
        public string InteresadoTelefono
        {
            get { return _InteresadoTelefono; }
            set { _InteresadoTelefono = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTPAR")]
        public string InteresadoParentesco
        {
            get { return _InteresadoParentesco; }
            set { _InteresadoParentesco = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTDOM")]
        public string InteresadoDomicilio
        {
            get { return _InteresadoDomicilio; }
            set { _InteresadoDomicilio = value; }
        }

        [DataMember, DataTableColumnAssignation("TESCAUNOM")]
        public string CausanteNombre
        {
            get { return _CausanteNombre; }
            set { _CausanteNombre = value; }
        }

        [DataMember, DataTableColumnAssignation("TESCAUPAP")]
        public string CausantePrimerApellido
        {
            get { return _CausantePrimerApellido; }
            set { _CausantePrimerApellido = value; }
        }

        /// <summary>
        /// The causante's second surname uses column TESCAUSPA, while the interesado's second
        /// surname uses TESINTSAP. Match each name exactly when editing either one.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESCAUSPA")]
        public string CausanteSegundoApellido
        {
            get { return _CausanteSegundoApellido; }
            set { _CausanteSegundoApellido = value; }
        }

        [DataMember, DataTableColumnAssignation("TESCAUNIF")]
        public string CausanteNIF
        {
            get { return _CausanteNIF; }
            set { _CausanteNIF = value; }
        }

        /// <summary>
        /// The death date defaults to DateTime.MinValue until a value is assigned.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESCAUFFA")]
        public DateTime CausanteFechaFallecimiento
        {
            get { return _CausanteFechaFallecimiento; }
            set { _CausanteFechaFallecimiento = value; }
        }

        [DataMember, DataTableColumnAssignation("TESCAUDOM")]
        public string CausanteDomicilio
        {
            get { return _CausanteDomicilio; }
            set { _CausanteDomicilio = value; }
        }

        [DataMember, DataTableColumnAssignation("TESINTFAL")]
        public DateTime InteresadoFechaAcreditacionLegal
        {
            get { return _InteresadoFechaAcreditacionLegal; }
            set { _InteresadoFechaAcreditacionLegal = value; }
        }

        /// <summary>
        /// ServiciosAdicionales and CodigoEstado hold int codes exactly as read. The readable state
        /// text is the separate Estado property, taken from IESDESCRI.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESSERADI")]
        public int ServiciosAdicionales
        {
            get { return _ServiciosAdicionales; }
            set { _ServiciosAdicionales = value; }
        }

        [DataMember, DataTableColumnAssignation("TESESTADO")]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// These three process dates come from TES columns, and each stays DateTime.MinValue until
        /// it is assigned.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TESFEC1OK")]
        public DateTime FechaPrimeraRevisionOK
        {
            get { return _FechaPrimeraRevisionOK; }
            set { _FechaPrimeraRevisionOK = value; }
        }

        [DataMember, DataTableColumnAssignation("TESFECRYD")]
        public DateTime FechaRevisionYDisposicion
        {
            get { return _FechaRevisionYDisposicion; }
            set { _FechaRevisionYDisposicion = value; }
        }

        [DataMember, DataTableColumnAssignation("TESFECDOK")]
        public DateTime FechaRecepcionDocumentacionCompleta
        {
            get { return _FechaRecepcionDocumentacionCompleta; }
            set { _FechaRecepcionDocumentacionCompleta = value; }
        }

        /// <summary>
        /// From here on the tags leave the TES prefix and name EXP, PRO, IES, OFI and ZON columns.
        /// Those values come from tables other than the record's own.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember, DataTableColumnAssignation("PRONUMPRO")]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember, DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaEmisionCertificado
        {
            get { return _FechaEmisionCertificado; }
            set { _FechaEmisionCertificado = value; }
        }

        [DataMember, DataTableColumnAssignation("IESDESCRI")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Procedencia and CodigoProcedencia further down both carry EXPPROCOD, so the same column
        /// name is attached to two decimal properties.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPPROCOD")]
        public decimal Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("EXPOFICOD")]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        [DataMember, DataTableColumnAssignation("EXPNUMBAN")]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        /// <summary>
        /// Zona is tagged OFICODZONA and Territorial is tagged ZONCODTER. Both are ints that
        /// default to 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("OFICODZONA")]
        public int Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }

        [DataMember, DataTableColumnAssignation("ZONCODTER")]
        public int Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }

        [DataMember, DataTableColumnAssignation("EXPPROCOD")]
        public decimal CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// SecuenciaEncargo, UnidadNegocio, Urgencia, Incidencia and CodigoTipoIdentificacion carry
        /// DataMember but no column tag. Only code that assigns them or deserialization fills them.
        /// </summary>
        [DataMember]
        public String SecuenciaEncargo
        {
            get { return _SecuenciaEncargo; }
            set { _SecuenciaEncargo = value; }
        }

        /// <summary>
        /// Each getter returns the live list, so calling Add on it changes this record. The setter
        /// swaps the reference outright, and a null assigned here reaches every later reader.
        /// </summary>
        [DataMember]
        public List<EntDocumentacionModel> Documentacion
        {
            get { return _Documentacion; }
            set { _Documentacion = value; }
        }

        [DataMember]
        public List<EntOtrosProductosModel> OtrosProductos
        {
            get { return _OtrosProductos; }
            set { _OtrosProductos = value; }
        }

        [DataMember]
        public List<EntSaldoModel> Saldos
        {
            get { return _Saldos; }
            set { _Saldos = value; }
        }

        [DataMember]
        public List<EntSeguroModel> Seguros
        {
            get { return _Seguros; }
            set { _Seguros = value; }
        }

        [DataMember]
        public List<EntObservacionesExpedienteModel> ObservacionesExpediente
        {
            get { return _ObservacionesExpediente; }
            set { _ObservacionesExpediente = value; }
        }

        [DataMember]
        public List<EntFicheroModel> Ficheros
        {
            get { return _Ficheros; }
            set { _Ficheros = value; }
        }

        [DataMember]
        public String UnidadNegocio
        {
            get { return _UnidadNegocio; }
            set { _UnidadNegocio = value; }
        }


        /// <summary>
        /// Urgencia is an int that starts at 0 and has no column tag.
        /// </summary>
        [DataMember]
        public int Urgencia
        {
            get { return _Urgencia; }
            set { _Urgencia = value; }
        }

        [DataMember]
        public String Incidencia
        {
            get { return _Incidencia; }
            set { _Incidencia = value; }
        }

        /// <summary>
        /// The identification type code is kept as a string, defaulting to empty.
        /// </summary>
        [DataMember]
        public String CodigoTipoIdentificacion
        {
            get { return _CodigoTipoIdentificacion; }
            set { _CodigoTipoIdentificacion = value; }
        }

        /// <summary>
        /// NotasExpediente is a DataMember, so DataContract serialization carries the sender's
        /// notes to the receiving side.
        /// </summary>
        [DataMember]
        public List<EntObservacionModel> NotasExpediente
        {
            // Returns the same list instance on every read, so notes added through it stay with
            // this record.
            get { return _NotasExpediente; }
            set { _NotasExpediente = value; }
        }
    }

}
