/*
 * Holds one person's record as a flat set of backing fields and get/set properties: identity
 * document data, names, birth and death dates, home and work contact details, address, country and
 * province ids with their text, plus lists of roles, other documents and accounts. The class has
 * no logic. Each property only reads or writes its field, so no setter validates, trims or links
 * values. Each scalar property is paired with a column name through DataTableColumnAssignation,
 * spelled exactly like the property. Each property, lists included, is marked DataMember, so the
 * data contract uses the property names as member names.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Both serialization styles apply. [Serializable] formatters work on the private backing
    /// fields, while DataContractSerializer works only on the DataMember properties.
    /// DataContractSerializer builds the object without running the constructor or the field
    /// initializers, so a member missing from incoming data stays null or default, not "" or an
    /// empty list.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntPersonaModel : Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// The body is empty. Field initializers have already run when it starts, so a new instance
        /// has empty strings, empty lists, null optional ids and the date defaults set below.
        /// </summary>
        public EntPersonaModel()
        {

        }

        /// <summary>
        /// Zero is the value of a new, unsaved instance. No setter rejects zero or negative values.
        /// </summary>
        private int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// This id is a plain int that defaults to 0, while the subtype id further down is
        /// nullable. A missing document type reads as 0 here, never as null.
        /// </summary>
        private int _IdTipoDocumentoIdentificativo = 0;
        [DataTableColumnAssignation("IdTipoDocumentoIdentificativo")]
        [System.Runtime.Serialization.DataMember]
        public int IdTipoDocumentoIdentificativo
        {
            get { return _IdTipoDocumentoIdentificativo; }
            set { _IdTipoDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Nombre, NombreCompleto, PrimerApellido and SegundoApellido are stored separately. The
        /// class never builds NombreCompleto from the others, so whoever fills it must keep it in
        /// step.
        /// </summary>
        private string _Nombre = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _NombreCompleto = "";
        [DataTableColumnAssignation("NombreCompleto")]
        [System.Runtime.Serialization.DataMember]
        public string NombreCompleto
        {
            get { return _NombreCompleto; }
            set { _NombreCompleto = value; }
        }

        /// <summary>
        /// This is a free string with no check on its content. Any value, including an empty one,
        /// is accepted.
        /// </summary>
        private string _FisicaJuridica = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FisicaJuridica")]
        public string FisicaJuridica
        {
            get { return _FisicaJuridica; }
            set { _FisicaJuridica = value; }
        }

        private string _PrimerApellido = "";
        [DataTableColumnAssignation("PrimerApellido")]
        [System.Runtime.Serialization.DataMember]
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }

        private string _SegundoApellido = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SegundoApellido")]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }

        /// <summary>
        /// NumeroDocumentoIdentificativo, DocumentoIdentificativo and Pasaporte are three
        /// independent strings. Setting one never changes another.
        /// </summary>
        private string _NumeroDocumentoIdentificativo = "";
        [DataTableColumnAssignation("NumeroDocumentoIdentificativo")]
        [System.Runtime.Serialization.DataMember]
        public string NumeroDocumentoIdentificativo
        {
            get { return _NumeroDocumentoIdentificativo; }
            set { _NumeroDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// The default is the local time when the object was created. A freshly built instance
        /// therefore has a real-looking birth date, not an empty marker. For example, an object
        /// created at 10:15 today reports today at 10:15 until the date is set.
        /// </summary>
        private DateTime _FechaNacimiento = DateTime.Now;
        [DataTableColumnAssignation("FechaNacimiento")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }

        /// <summary>
        /// This uses the same construction-time default as FechaNacimiento. An unset death date is
        /// indistinguishable from one recorded at the moment of creation.
        /// </summary>
        private DateTime _FechaFallecimiento = DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("FechaFallecimiento")]
        public DateTime FechaFallecimiento
        {
            get { return _FechaFallecimiento; }
            set { _FechaFallecimiento = value; }
        }

        private string _Email = "";
        [DataTableColumnAssignation("Email")]
        [System.Runtime.Serialization.DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _TelefonoFijo = "";
        [DataTableColumnAssignation("TelefonoFijo")]
        [System.Runtime.Serialization.DataMember]
        public string TelefonoFijo
        {
            get { return _TelefonoFijo; }
            set { _TelefonoFijo = value; }
        }

        private string _TelefonoMovil = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TelefonoMovil")]
        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }

        private string _Fax = "";
        [DataTableColumnAssignation("Fax")]
        [System.Runtime.Serialization.DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private string _DocumentoIdentificativo = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DocumentoIdentificativo")]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }

        /// <summary>
        /// The nullable id and the TipoEstadoCivil text below are separate columns. Setting one
        /// does not update the other, so both must be assigned from the same source to stay
        /// consistent.
        /// </summary>
        private int? _IdTipoEstadoCivil = null;
        [DataTableColumnAssignation("IdTipoEstadoCivil")]
        [System.Runtime.Serialization.DataMember]
        public int? IdTipoEstadoCivil
        {
            get { return _IdTipoEstadoCivil; }
            set { _IdTipoEstadoCivil = value; }
        }

        private string _TipoEstadoCivil = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TipoEstadoCivil")]
        public string TipoEstadoCivil
        {
            get { return _TipoEstadoCivil; }
            set { _TipoEstadoCivil = value; }
        }

        /// <summary>
        /// The home, work and fiscal addresses each follow the same pattern: a nullable id, where
        /// null means none assigned, next to a text column. Only the id can be null, since the text
        /// defaults to "".
        /// </summary>
        private int? _IdDireccionDomicilio = null;
        [DataTableColumnAssignation("IdDireccionDomicilio")]
        [System.Runtime.Serialization.DataMember]
        public int? IdDireccionDomicilio
        {
            get { return _IdDireccionDomicilio; }
            set { _IdDireccionDomicilio = value; }
        }

        private string _DireccionDomicilio = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DireccionDomicilio")]
        public string DireccionDomicilio
        {
            get { return _DireccionDomicilio; }
            set { _DireccionDomicilio = value; }
        }

        private int? _IdDireccionTrabajo = null;
        [DataTableColumnAssignation("IdDireccionTrabajo")]
        [System.Runtime.Serialization.DataMember]
        public int? IdDireccionTrabajo
        {
            get { return _IdDireccionTrabajo; }
            set { _IdDireccionTrabajo = value; }
        }

        private string _DireccionTrabajo = "";
        [DataTableColumnAssignation("DireccionTrabajo")]
        [System.Runtime.Serialization.DataMember]
        public string DireccionTrabajo
        {
            get { return _DireccionTrabajo; }
            set { _DireccionTrabajo = value; }
        }

        /// <summary>
        /// The country and province of birth repeat the id-plus-text pairing. The class does not
        /// check that the province belongs to the country.
        /// </summary>
        private int? _IdPaisNacimiento = null;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdPaisNacimiento")]
        public int? IdPaisNacimiento
        {
            get { return _IdPaisNacimiento; }
            set { _IdPaisNacimiento = value; }
        }

        private string _PaisNacimiento = "";
        [DataTableColumnAssignation("PaisNacimiento")]
        [System.Runtime.Serialization.DataMember]
        public string PaisNacimiento
        {
            get { return _PaisNacimiento; }
            set { _PaisNacimiento = value; }
        }

        private int? _IdProvinciaNacimiento = null;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdProvinciaNacimiento")]
        public int? IdProvinciaNacimiento
        {
            get { return _IdProvinciaNacimiento; }
            set { _IdProvinciaNacimiento = value; }
        }

        private string _ProvinciaNacimiento = "";
        [DataTableColumnAssignation("ProvinciaNacimiento")]
        [System.Runtime.Serialization.DataMember]
        public string ProvinciaNacimiento
        {
            get { return _ProvinciaNacimiento; }
            set { _ProvinciaNacimiento = value; }
        }

        /// <summary>
        /// Unlike the two dates above, this defaults to DateTime.MinValue, so a value never
        /// assigned can be recognised by comparing with DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("FechaBaja")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// This is nullable while IdTipoDocumentoIdentificativo is not, so an instance can carry a
        /// document type with no subtype.
        /// </summary>
        private int? _IdSubtipoDocumentoIdentificativo = null;
        [DataTableColumnAssignation("IdSubtipoDocumentoIdentificativo")]
        [System.Runtime.Serialization.DataMember]
        public int? IdSubtipoDocumentoIdentificativo
        {
            get { return _IdSubtipoDocumentoIdentificativo; }
            set { _IdSubtipoDocumentoIdentificativo = value; }
        }

        private string _SubtipoDocumentoIdentificativo = "";
        [DataTableColumnAssignation("SubtipoDocumentoIdentificativo")]
        [System.Runtime.Serialization.DataMember]
        public string SubtipoDocumentoIdentificativo
        {
            get { return _SubtipoDocumentoIdentificativo; }
            set { _SubtipoDocumentoIdentificativo = value; }
        }

        private string _Pasaporte = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Pasaporte")]
        public string Pasaporte
        {
            get { return _Pasaporte; }
            set { _Pasaporte = value; }
        }

        /// <summary>
        /// The work contact fields mirror Email, TelefonoFijo, TelefonoMovil and Fax one for one.
        /// They are stored separately and never copied from the personal ones.
        /// </summary>
        private string _EmailTrabajo = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EmailTrabajo")]
        public string EmailTrabajo
        {
            get { return _EmailTrabajo; }
            set { _EmailTrabajo = value; }
        }

        private string _TelefonoFijoTrabajo = "";
        [DataTableColumnAssignation("TelefonoFijoTrabajo")]
        [System.Runtime.Serialization.DataMember]
        public string TelefonoFijoTrabajo
        {
            get { return _TelefonoFijoTrabajo; }
            set { _TelefonoFijoTrabajo = value; }
        }

        private string _TelefonoMovilTrabajo = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TelefonoMovilTrabajo")]
        public string TelefonoMovilTrabajo
        {
            get { return _TelefonoMovilTrabajo; }
            set { _TelefonoMovilTrabajo = value; }
        }

        private string _FaxTrabajo = "";
        [DataTableColumnAssignation("FaxTrabajo")]
        [System.Runtime.Serialization.DataMember]
        public string FaxTrabajo
        {
            get { return _FaxTrabajo; }
            set { _FaxTrabajo = value; }
        }

        /// <summary>
        /// The three list properties have no DataTableColumnAssignation, so no column name is
        /// paired with them and they must be filled in some other way than the scalars. The setter
        /// stores whatever reference it is given, including null, and the getter returns that same
        /// list, so callers that add items change this object directly.
        /// </summary>
        private List<EntContactoModel> _Roles = new List<EntContactoModel>();
        [System.Runtime.Serialization.DataMember]
        public List<EntContactoModel> Roles
        {
            get { return _Roles; }
            set { _Roles = value; }
        }

        /// <summary>
        /// This list starts empty for each new instance, so adding to it needs no null check unless
        /// the setter was given null or the object came from DataContract deserialization without
        /// this member.
        /// </summary>
        private List<EntPersonaOtrosDocumentosIdentificativosModel> _OtrosDocumentos = new List<EntPersonaOtrosDocumentosIdentificativosModel>();
        [System.Runtime.Serialization.DataMember]
        public List<EntPersonaOtrosDocumentosIdentificativosModel> OtrosDocumentos
        {
            get { return _OtrosDocumentos; }
            set { _OtrosDocumentos = value; }
        }

        /// <summary>
        /// This list behaves like the other two: it is created empty per instance, and the setter
        /// replaces the reference instead of copying items.
        /// </summary>
        private List<EntPersonaCuentaCorrienteModel> _Cuentas = new List<EntPersonaCuentaCorrienteModel>();
        [System.Runtime.Serialization.DataMember]
        public List<EntPersonaCuentaCorrienteModel> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        /// <summary>
        /// The fiscal address repeats the nullable id plus text pairing of the home and work
        /// addresses. Null means no id has been assigned.
        /// </summary>
        private int? _IdDireccionFiscal = null;
        [DataTableColumnAssignation("IdDireccionFiscal")]
        [System.Runtime.Serialization.DataMember]
        public int? IdDireccionFiscal
        {
            get { return _IdDireccionFiscal; }
            set { _IdDireccionFiscal = value; }
        }

        private string _DireccionFiscal = "";
        [DataTableColumnAssignation("DireccionFiscal")]
        [System.Runtime.Serialization.DataMember]
        public string DireccionFiscal
        {
            get { return _DireccionFiscal; }
            set { _DireccionFiscal = value; }
        }

        
        /// <summary>
        /// This is a nullable int, null by default, paired with its column and data member like the
        /// other ids. No range or format is enforced.
        /// </summary>
        private int? _CodigoAgente400 = null;
        [DataTableColumnAssignation("CodigoAgente400")]
        [System.Runtime.Serialization.DataMember]
        public int? CodigoAgente400
        {
            get { return _CodigoAgente400; }
            set { _CodigoAgente400 = value; }
        }
  
        
    }
}
