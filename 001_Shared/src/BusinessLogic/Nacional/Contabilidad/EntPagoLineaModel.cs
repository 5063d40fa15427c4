/*
 * Holds one payment line as a flat set of values, with no logic beyond storing and returning them.
 * Each public property reads and writes its own private field, and most also carry a
 * DataTableColumnAssignation attribute holding a column-name string. The DataContract and
 * DataMember attributes let the data contract serializer send every property across a service
 * boundary, while Serializable covers formatters that copy the private fields directly. No call
 * order is needed: any property may be set or read at any time after construction.
 */
using System;
using Generic.ModeledBusiness;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Serializable applies to field-based formatters, which write the underscore fields below;
    /// DataContract instead limits the data contract serializer to the members marked DataMember,
    /// which here are every public property and none of the fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPagoLineaModel
    {
        int _CodigoLineaCobro = 0;

        /// <summary>
        /// new decimal(0) is 0m, so a zero in any decimal code field is the value of a code that
        /// was never assigned, and it cannot be told apart from a code that is really zero.
        /// </summary>
        decimal _Codigo = new decimal(0);
        decimal _CodigoPago = new decimal(0);
        /// <summary>
        /// String fields start as "" rather than null, so reads after plain construction return
        /// empty strings; the setters do not check their argument, so null can still be stored
        /// later.
        /// </summary>
        string _Delegacion = "";
        decimal _CodigoExpediente = new decimal(0);
        decimal _CodigoInforme600 = new decimal(0);
        decimal _CodigoProtocolo = new decimal(0);
        decimal _CodigoProtocoloHacienda = new decimal(0);
        decimal _CodigoProtocoloNotario = new decimal(0);
        decimal _CodigoProtocoloOtros = new decimal(0);
        decimal _CodigoProtocoloRegistro = new decimal(0);
        decimal _CodigoProvision = new decimal(0);
        string _CodigoTipoInforme600 = "";
        decimal _CodigoTipoObservacion = new decimal(0);
        string _Cuenta = "";
        string _Descripcion = "";
        string _Expediente = "";
        /// <summary>
        /// DateTime is not nullable here, so DateTime.MinValue doubles as "no date" for every date
        /// field; code that compares, sorts or formats these dates has to treat MinValue as unset
        /// rather than as a real date.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        decimal _Importe = new decimal(0);
        string _Protocolo = "";
        DateTime _FechaExportacionDormeLor = DateTime.MinValue;
        int _ACargoELDEREL = 0;
        string _CuentaBeneficiario = "";
        string _Beneficiario = "";
        DateTime _FechaNotificacion = DateTime.MinValue;
        int _IdSolicitudFondo = 0;
        int _CodigoCobro = 0;
        DateTime _FechaEnvioBanco = DateTime.MinValue;
        DateTime _FechaCargoCuenta = DateTime.MinValue;
        string _DescripcionGen = "";
        decimal _CodigoProcedencia = new decimal(0);
        int _CodigoEmpresa = 0;
        string _CuentaPago = "";
        string _NumeroCuentaPago = "";
        string _DescripcionPago = "";
        string _ExpedienteBanco = "";
        DateTime _FechaEscrituraExpediente = DateTime.MinValue;
        DateTime _FechaEscrituraProtocolo = DateTime.MinValue;
        short _PagoAdelantado = 0;
        string _FichaProvision = "";
        string _ConceptoAbonoDormeLor = "";
        string _CIFDestinatario = "";
        string _CuentaDestinatario = "";
        string _NombreDestinatario = "";

        string _SolicitudFondos = "";
        bool _MultiSeleccion = false;

        /// <summary>
        /// Field initializers run before this empty body, so a new instance holds the defaults
        /// declared above. The data contract serializer does not call constructors or run field
        /// initializers when it rebuilds an object, so a received instance whose message omits a
        /// member keeps that type's default instead: null for strings, zero for numbers,
        /// DateTime.MinValue for dates.
        /// </summary>
        public EntPagoLineaModel() { }

        /// <summary>
        /// Every property follows the same pattern: the setter stores the value unchanged and the
        /// getter returns the field, with no validation, conversion or change notification, so the
        /// attribute string is the only thing linking a property to its column name.
        /// </summary>
        [DataTableColumnAssignation("PAGLINID")]
        [DataMember]
        public decimal Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }
        [DataTableColumnAssignation("PAGID")]
        [DataMember]
        public decimal CodigoPago
        {
            set { _CodigoPago = value; }
            get { return _CodigoPago; }
        }
        [DataTableColumnAssignation("PAGDELEGA")]
        [DataMember]
        public string Delegacion
        {
            set { _Delegacion = value; }
            get { return _Delegacion; }
        }
        [DataTableColumnAssignation("PAGLINEXPID")]
        [DataMember]
        public decimal CodigoExpediente
        {
            set { _CodigoExpediente = value; }
            get { return _CodigoExpediente; }
        }
        [DataTableColumnAssignation("PAGLININFID")]
        [DataMember]
        public decimal CodigoInforme600
        {
            set { _CodigoInforme600 = value; }
            get { return _CodigoInforme600; }
        }
        [DataTableColumnAssignation("PAGLINPROID")]
        [DataMember]
        public decimal CodigoProtocolo
        {
            set { _CodigoProtocolo = value; }
            get { return _CodigoProtocolo; }
        }
        [DataTableColumnAssignation("PAGLINHACID")]
        [DataMember]
        public decimal CodigoProtocoloHacienda
        {
            set { _CodigoProtocoloHacienda = value; }
            get { return _CodigoProtocoloHacienda; }
        }
        [DataTableColumnAssignation("PAGLINNOTID")]
        [DataMember]
        public decimal CodigoProtocoloNotario
        {
            set { _CodigoProtocoloNotario = value; }
            get { return _CodigoProtocoloNotario; }
        }
        [DataTableColumnAssignation("PAGLINOTRID")]
        [DataMember]
        public decimal CodigoProtocoloOtros
        {
            set { _CodigoProtocoloOtros = value; }
            get { return _CodigoProtocoloOtros; }
        }
        [DataTableColumnAssignation("PAGLINREGID")]
        [DataMember]
        public decimal CodigoProtocoloRegistro
        {
            set { _CodigoProtocoloRegistro = value; }
            get { return _CodigoProtocoloRegistro; }
        }
        [DataTableColumnAssignation("PAGLINCOBID")]
        [DataMember]
        public decimal CodigoProvision
        {
            set { _CodigoProvision = value; }
            get { return _CodigoProvision; }
        }
        [DataTableColumnAssignation("PAGLINTIP600")]
        [DataMember]
        public string CodigoTipoInforme600
        {
            set { _CodigoTipoInforme600 = value; }
            get { return _CodigoTipoInforme600; }
        }
        [DataTableColumnAssignation("PAGLINOBSID")]
        [DataMember]
        public decimal CodigoTipoObservacion
        {
            set { _CodigoTipoObservacion = value; }
            get { return _CodigoTipoObservacion; }
        }
        /// <summary>
        /// CodigoLineaCobro is int while the other Codigo properties above are decimal; copying a
        /// decimal code into it needs an explicit cast, which drops any fraction, so (int)3.7m
        /// gives 3, and throws OverflowException when the value is outside the int range.
        /// </summary>
        [DataTableColumnAssignation("PAGCODLCO")]
        [DataMember]
        public int CodigoLineaCobro
        {
            set { _CodigoLineaCobro = value; }
            get { return _CodigoLineaCobro; }
        }
        [DataTableColumnAssignation("PAGLINCTA")]
        [DataMember]
        public string Cuenta
        {
            set { _Cuenta = value; }
            get { return _Cuenta; }
        }
        [DataTableColumnAssignation("PAGLINDES")]
        [DataMember]
        public string Descripcion
        {
            set { _Descripcion = value; }
            get { return _Descripcion; }
        }
        [DataTableColumnAssignation("PAGLINEXP")]
        [DataMember]
        public string Expediente
        {
            set { _Expediente = value; }
            get { return _Expediente; }
        }
        [DataTableColumnAssignation("PAGLINFEC")]
        [DataMember]
        public DateTime Fecha
        {
            set { _Fecha = value; }
            get { return _Fecha; }
        }
        /// <summary>
        /// Importe is decimal, so amounts keep exact base-10 digits; 0.10m + 0.20m equals 0.30m
        /// exactly, which double arithmetic would not guarantee.
        /// </summary>
        [DataTableColumnAssignation("PAGLINTOT")]
        [DataMember]
        public decimal Importe
        {
            set { _Importe = value; }
            get { return _Importe; }
        }
        [DataTableColumnAssignation("PAGLINPRO")]
        [DataMember]
        public string Protocolo
        {
            set { _Protocolo = value; }
            get { return _Protocolo; }
        }
        [DataTableColumnAssignation("PAGFECMAR")]
        [DataMember]
        public DateTime FechaExportacionDormeLor
        {
            set { _FechaExportacionDormeLor = value; }
            get { return _FechaExportacionDormeLor; }
        }
        [DataTableColumnAssignation("PAGCODPRO")]
        [DataMember]
        public decimal CodigoProcedencia
        {
            set { _CodigoProcedencia = value; }
            get { return _CodigoProcedencia; }
        }
        [DataTableColumnAssignation("PAGCODEMP")]
        [DataMember]
        public int CodigoEmpresa
        {
            set { _CodigoEmpresa = value; }
            get { return _CodigoEmpresa; }
        }
        [DataTableColumnAssignation("PAGCTABAN")]
        [DataMember]
        public string CuentaPago
        {
            set { _CuentaPago = value; }
            get { return _CuentaPago; }
        }
        /// <summary>
        /// NumeroCuentaPago, ExpedienteBanco, FechaEscrituraExpediente and FechaEscrituraProtocolo
        /// name columns beginning CEM, EXP and PRO instead of the PAG and PAGLIN prefixes used by
        /// the rest of the class.
        /// </summary>
        [DataTableColumnAssignation("CEMCTABCO")]
        [DataMember]
        public string NumeroCuentaPago
        {
            set { _NumeroCuentaPago = value; }
            get { return _NumeroCuentaPago; }
        }
        [DataTableColumnAssignation("PAGDES")]
        [DataMember]
        public string DescripcionPago
        {
            set { _DescripcionPago = value; }
            get { return _DescripcionPago; }
        }
        [DataTableColumnAssignation("EXPNUMBAN")]
        [DataMember]
        public string ExpedienteBanco
        {
            set { _ExpedienteBanco = value; }
            get { return _ExpedienteBanco; }
        }
        [DataTableColumnAssignation("EXPFECESC")]
        [DataMember]
        public DateTime FechaEscrituraExpediente
        {
            set { _FechaEscrituraExpediente = value; }
            get { return _FechaEscrituraExpediente; }
        }
        [DataTableColumnAssignation("PROFECESC")]
        [DataMember]
        public DateTime FechaEscrituraProtocolo
        {
            set { _FechaEscrituraProtocolo = value; }
            get { return _FechaEscrituraProtocolo; }
        }
        /// <summary>
        /// PagoAdelantado is short, the only 16-bit member; assigning an int needs an explicit
        /// cast, and (short)40000 in an unchecked context wraps to -25536 instead of failing.
        /// </summary>
        [DataTableColumnAssignation("PAGADELAN")]
        [DataMember]
        public short PagoAdelantado
        {
            set { _PagoAdelantado = value; }
            get { return _PagoAdelantado; }
        }

        /// <summary>
        /// ACargoELDEREL is stored as a plain int starting at 0; nothing in the class limits it to
        /// particular values.
        /// </summary>
        [DataTableColumnAssignation("PAGCARGDG")]
        [DataMember]
        public int ACargoELDEREL
        {
            set { _ACargoELDEREL = value; }
            get { return _ACargoELDEREL; }
        }
        [DataTableColumnAssignation("PAGLINCTABEN")]
        [DataMember]
        public string CuentaBeneficiario
        {
            set { _CuentaBeneficiario = value; }
            get { return _CuentaBeneficiario; }
        }
        [DataTableColumnAssignation("PAGLINBENEFI")]
        [DataMember]
        public string Beneficiario
        {
            set { _Beneficiario = value; }
            get { return _Beneficiario; }
        }
        [DataTableColumnAssignation("PAGLINFNO")]
        [DataMember]
        public DateTime FechaNotificacion
        {
            set { _FechaNotificacion = value; }
            get { return _FechaNotificacion; }
        }
        /// <summary>
        /// IdSolicitudFondo (int, column PAGLINSFO) and SolicitudFondos (string, column
        /// SolicitudFondos) are separate fields; setting one never updates the other.
        /// </summary>
        [DataTableColumnAssignation("PAGLINSFO")]
        [DataMember]
        public int IdSolicitudFondo
        {
            set { _IdSolicitudFondo = value; }
            get { return _IdSolicitudFondo; }
        }
        [DataTableColumnAssignation("PAGCODCOB")]
        [DataMember]
        public int CodigoCobro
        {
            set { _CodigoCobro = value; }
            get { return _CodigoCobro; }
        }
        [DataTableColumnAssignation("PAGLINEWD")]
        [DataMember]
        public string DescripcionGen
        {
            set { _DescripcionGen = value; }
            get { return _DescripcionGen; }
        }
        /// <summary>
        /// FichaProvision and the four properties after it have DataMember but no column attribute,
        /// as does MultiSeleccion further down; they travel through the serializer but carry no
        /// column name, so they keep their initial values unless set by code or by deserialization.
        /// </summary>
        [DataMember]
        public string FichaProvision
        {
            set { _FichaProvision = value; }
            get { return _FichaProvision; }
        }
        [DataMember]
        public string ConceptoAbonoDormeLor
        {
            set { _ConceptoAbonoDormeLor = value; }
            get { return _ConceptoAbonoDormeLor; }
        }
        [DataMember]
        public string CIFDestinatario
        {
            set { _CIFDestinatario = value; }
            get { return _CIFDestinatario; }
        }
        [DataMember]
        public string CuentaDestinatario
        {
            set { _CuentaDestinatario = value; }
            get { return _CuentaDestinatario; }
        }
        [DataMember]
        public string NombreDestinatario
        {
            set { _NombreDestinatario = value; }
            get { return _NombreDestinatario; }
        }
        /// <summary>
        /// The column string here matches the property name exactly, unlike the upper-case codes
        /// used by the other attributes.
        /// </summary>
        [DataTableColumnAssignation("SolicitudFondos")]
        [DataMember]
        public string SolicitudFondos
        {
            set { _SolicitudFondos = value; }
            get { return _SolicitudFondos; }
        }
        /// <summary>
        /// MultiSeleccion starts false and has no matching column string, so its value comes only
        /// from code that sets it or from a serialized message.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            set { _MultiSeleccion = value; }
            get { return _MultiSeleccion; }
        }
        /// <summary>
        /// FechaEnvioBanco and FechaCargoCuenta, like the other dates, read as DateTime.MinValue
        /// until assigned, so a comparison with MinValue tells an unassigned value apart only as
        /// long as no code stores MinValue as a real date.
        /// </summary>
        [DataTableColumnAssignation("PAGFECENV")]
        [DataMember]
        public DateTime FechaEnvioBanco
        {
            set { _FechaEnvioBanco = value; }
            get { return _FechaEnvioBanco; }
        }
        /// <summary>
        /// The attributes and accessors here appear in a different order from the other properties;
        /// neither order changes behaviour, so this property maps and serializes the same way as
        /// the rest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PAGFECCAR")]
        public DateTime FechaCargoCuenta
        {
            get { return _FechaCargoCuenta; }
            set { _FechaCargoCuenta = value; }
        }
    }
}
