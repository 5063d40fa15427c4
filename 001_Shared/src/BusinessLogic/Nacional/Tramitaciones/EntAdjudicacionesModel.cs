/*
 * Carries one adjudication row for display or transfer, marked both Serializable and DataContract.
 * Each property pairs a private backing field with a DataTableColumnAssignation column name. The
 * names come from several table prefixes (EXP, PRO, TER, JUZ, DOC, REG, EMP), plus some columns
 * with no prefix that the row source must expose under exactly those names. The link between
 * property and column comes only from the attribute string, and several property names do not echo
 * their column. Unset dates stay at DateTime.MinValue and unset strings stay empty.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Declaracion de la entidad de Adjudicaciones
    /// </summary>
    [Serializable, DataContract]
    public class EntAdjudicacionesModel
    {
        #region Propiedades

        /// <summary>
        /// The file number is a decimal here, read from EXPCODINT, not an int.
        /// </summary>
        private decimal _CodigoExpediente = 0;
        [DataMember(), DataTableColumnAssignation("EXPCODINT")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// IdentificacionGestoria reads EXPNUMEXP while Identificacion reads EXPNUMBAN. Swapping
        /// these attribute strings would silently swap the values.
        /// </summary>
        private string _IdentificacionGestoria = "";
        [DataMember(), DataTableColumnAssignation("EXPNUMEXP")]
        public string IdentificacionGestoria
        {
            get { return _IdentificacionGestoria; }
            set { _IdentificacionGestoria = value; }
        }

        private string _Identificacion = "";
        [DataMember(), DataTableColumnAssignation("EXPNUMBAN")]
        public string Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }

        private string _Territorial = "";
        [DataMember(), DataTableColumnAssignation("TERNOMBRE")]
        public string Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }

        private string _NumeroAutos = "";
        [DataMember()]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string NumeroAutos
        {
            get { return _NumeroAutos; }
            set { _NumeroAutos = value; }
        }

        private string _Juzgado = "";
        [DataMember(), DataTableColumnAssignation("JUZNOMBRE")]
        public string Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }

        /// <summary>
        /// The property name contains an accented character. With no Name on DataMember, the
        /// serialized member takes the property name, so renaming it changes the contract seen by
        /// clients.
        /// </summary>
        private DateTime _FechaCelebraciónSubasta = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PROCELSUB")]
        public DateTime FechaCelebraciónSubasta
        {
            get { return _FechaCelebraciónSubasta; }
            set { _FechaCelebraciónSubasta = value; }
        }

        private DateTime _FechaTestimonioDirecto = DateTime.MinValue;

        /// <summary>
        /// The blank line between the attribute and the property does not detach the attribute. It
        /// still applies to FechaTestimonioDirecto.
        /// </summary>
        [DataMember(), DataTableColumnAssignation("PROTESDEC")]

        public DateTime FechaTestimonioDirecto
        {
            get { return _FechaTestimonioDirecto; }
            set { _FechaTestimonioDirecto = value; }
        }

        private DateTime _FechaEntregaDirecciónTerritorial = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PROENTTER")]
        public DateTime FechaEntregaDirecciónTerritorial
        {
            get { return _FechaEntregaDirecciónTerritorial; }
            set { _FechaEntregaDirecciónTerritorial = value; }
        }

        private DateTime _FechaEntregaGestoria = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PROENTGES")]
        public DateTime FechaEntregaGestoria
        {
            get { return _FechaEntregaGestoria; }
            set { _FechaEntregaGestoria = value; }
        }

        private string _Documento = "";
        [DataMember(), DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        private string _NumeroRRD = "";
        [DataMember(), DataTableColumnAssignation("EXPNUMRRD")]
        public string NumeroRRD
        {
            get { return _NumeroRRD; }
            set { _NumeroRRD = value; }
        }

        private DateTime _FechaCertificacionArrendamiento = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PROCERARR")]
        public DateTime FechaCertificacionArrendamiento
        {
            get { return _FechaCertificacionArrendamiento; }
            set { _FechaCertificacionArrendamiento = value; }
        }

        /// <summary>
        /// FechaDevolucionBanco is filled from EXPPRIENV, so the column string, not the property
        /// name, decides where the value comes from.
        /// </summary>
        private DateTime _FechaDevolucionBanco = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("EXPPRIENV")]
        public DateTime FechaDevolucionBanco
        {
            get { return _FechaDevolucionBanco; }
            set { _FechaDevolucionBanco = value; }
        }

        private DateTime _FechaPresentacionRegistro = DateTime.MinValue;
        [DataMember()]
        [DataTableColumnAssignation("PROENTREG")]
        public DateTime FechaPresentacionRegistro
        {
            get { return _FechaPresentacionRegistro; }
            set { _FechaPresentacionRegistro = value; }
        }

        private DateTime _FechaRechazoDefectoForma = DateTime.MinValue;
        /// <summary>
        /// FechaRechazoDefectoForma reads FECSALSUB, and FechaRecepcionNotaSimple below reads
        /// REGFECINC. Check these attribute strings before reusing the properties elsewhere.
        /// </summary>
        [DataMember(), DataTableColumnAssignation("FECSALSUB")]
        public DateTime FechaRechazoDefectoForma
        {
            get { return _FechaRechazoDefectoForma; }
            set { _FechaRechazoDefectoForma = value; }
        }

        private DateTime _FechaRecepcionNotaSimple = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("REGFECINC")]
        public DateTime FechaRecepcionNotaSimple
        {
            get { return _FechaRecepcionNotaSimple; }
            set { _FechaRecepcionNotaSimple = value; }
        }

        /// <summary>
        /// DEUDOR, JUZGADO, ABOGADO, FECHAPAGOHACIENDA and FINCAPROTOCOLO carry no table prefix, so
        /// the result set that fills this object must name its columns exactly like this.
        /// </summary>
        private string _Deudor = "";
        [DataMember(), DataTableColumnAssignation("DEUDOR")]
        public string Deudor
        {
            get { return _Deudor; }
            set { _Deudor = value; }
        }

        private string _DescripcionJuzgado = "";
        /// <summary>
        /// DescripcionJuzgado (JUZGADO) is separate from Juzgado (JUZNOMBRE). The two can hold
        /// different text for the same row.
        /// </summary>
        [DataMember(), DataTableColumnAssignation("JUZGADO")]
        public string DescripcionJuzgado
        {
            get { return _DescripcionJuzgado; }
            set { _DescripcionJuzgado = value; }
        }

        private string _Abogado = "";
        [DataMember(), DataTableColumnAssignation("ABOGADO")]
        public string Abogado
        {
            get { return _Abogado; }
            set { _Abogado = value; }
        }

        private DateTime _FechaPagoHacienda = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("FECHAPAGOHACIENDA")]
        public DateTime FechaPagoHacienda
        {
            get { return _FechaPagoHacienda; }
            set { _FechaPagoHacienda = value; }
        }

        private string _NumeroFincas = "";
        /// <summary>
        /// NumeroFincas has no column assignment, so it keeps its empty default unless code sets it
        /// directly.
        /// </summary>
        [DataMember()]
        public string NumeroFincas
        {
            get { return _NumeroFincas; }
            set { _NumeroFincas = value; }
        }

        private string _Delegacion = "";
        [DataMember(), DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private string _EstadoExpediente = "";
        [DataMember(), DataTableColumnAssignation("EXPESTAT")]
        public string EstadoExpediente
        {
            get { return _EstadoExpediente; }
            set { _EstadoExpediente = value; }
        }

        private string _FincaProtocolo = "";
        [DataMember(), DataTableColumnAssignation("FINCAPROTOCOLO")]
        public string FincaProtocolo
        {
            get { return _FincaProtocolo; }
            set { _FincaProtocolo = value; }
        }

        private string _Registro = "";
        [DataMember(), DataTableColumnAssignation("REGNOMBRE")]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        private string _Gestoria = "";
        [DataMember(), DataTableColumnAssignation("EMPNOMBRE")]
        public string Gestoria
        {
            get { return _Gestoria; }
            set { _Gestoria = value; }
        }

        /// <summary>
        /// CesionRemate is a string read from PROCESREM, not a bool or a date.
        /// </summary>
        private string _CesionRemate = "";//Cesión de Remate
        [DataMember(), DataTableColumnAssignation("PROCESREM")]
        public string CesionRemate
        {
            get { return _CesionRemate; }
            set { _CesionRemate = value; }
        }


        #endregion
    }
}
