/*
 * Carries a user record as plain values: ids for the linked Persona, Proveedor, validator,
 * employee and four location levels, each id paired with a name string, plus dates, contact data
 * and a list of EntUsuarioUnidadOperativaModel rows. Each scalar property is marked DataMember and
 * carries a column name in DataTableColumnAssignation. Several of those column names differ from
 * their property names, so a rename on either side has to keep the attribute in step.
 * UnidadesOperativas has no column attribute and starts as an empty list, so it is filled apart
 * from the scalar values.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntUsuarioModel : IDocumentacion
    {
        #region Fields
        /// <summary>
        /// Id is a plain int starting at 0, whereas the other ids that may be absent are int? and
        /// start as null.
        /// </summary>
        private int _Id = 0;
        private int? _IdPersona = null;
        private string _Nombre = "";
        /// <summary>
        /// IdActiveDirectory is a string, not a number, and starts empty.
        /// </summary>
        private string _IdActiveDirectory = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue because DateTime is not nullable here, so MinValue
        /// is what a reader sees when no date was set.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private DateTime _FechaBaja = DateTime.MinValue;
        private int _TipoUsuario = 0;
        private string _Observaciones = "";
        private int? _IdProveedor = null;
        private int? _IdPais = null;
        private int? _IdComunidadAutonoma = null;
        private int? _IdProvincia = null;
        private int? _IdMunicipio = null;
        /// <summary>
        /// GruposAD is held as one string rather than a collection, and this class does no parsing
        /// of it.
        /// </summary>
        private string _GruposAD = "";
        private int? _IdUsuarioValidador = null;
        private string _Validador = "";
        private string _Persona = "";
        private string _NombreReal = "";
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _NumeroDocumentoIdentificativo = "";
        private int? _IdEmpleado = null;
        private string _Telefono = "";
        private string _Extension = "";
        private string _Email = "";
        private string _Proveedor = "";
        private string _Pais = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _Municipio = "";
        /// <summary>
        /// DobleAutenticacion is an int rather than a bool and starts at 0.
        /// </summary>
        private int _DobleAutenticacion = 0;
        /// <summary>
        /// The list is created with the instance, so UnidadesOperativas is not null on a new
        /// object; the setter can still replace it with any list, including null.
        /// </summary>
        private List<EntUsuarioUnidadOperativaModel> _UnidadesOperativas = new List<EntUsuarioUnidadOperativaModel>();
        #endregion

        #region Constructor
        public EntUsuarioModel()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdPersona")]
        [DataMember]
        public int? IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("IdActiveDirectory")]
        [DataMember]
        public string IdActiveDirectory
        {
            get { return _IdActiveDirectory; }
            set { _IdActiveDirectory = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaAlta")]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        /// <summary>
        /// IdProveedor and the Proveedor name follow the same nullable-id-plus-string pattern as
        /// the other linked records.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdProveedor")]
        public int? IdProveedor
        {
            get { return _IdProveedor; }
            set { _IdProveedor = value; }
        }

        /// <summary>
        /// Persona reads the column NombreCompleto, not Persona, so the source must supply a column
        /// named NombreCompleto for this property.
        /// </summary>
        [DataTableColumnAssignation("NombreCompleto")]
        [DataMember]
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataTableColumnAssignation("IdUsuarioValidador")]
        [DataMember]
        public int? IdUsuarioValidador
        {
            get { return _IdUsuarioValidador; }
            set { _IdUsuarioValidador = value; }
        }

        /// <summary>
        /// Validador maps to PersonaUsuarioValidador and pairs with IdUsuarioValidador above.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PersonaUsuarioValidador")]
        public string Validador
        {
            get { return _Validador; }
            set { _Validador = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NombreReal")]
        public string NombreReal
        {
            get { return _NombreReal; }
            set { _NombreReal = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PrimerApellido")]
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }

        [DataTableColumnAssignation("SegundoApellido")]
        [DataMember]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroDocumentoIdentificativo")]
        public string NumeroDocumentoIdentificativo
        {
            get { return _NumeroDocumentoIdentificativo; }
            set { _NumeroDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Telefono maps to the TelefonoFijo column.
        /// </summary>
        [DataTableColumnAssignation("TelefonoFijo")]
        [DataMember]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataTableColumnAssignation("Extension")]
        [DataMember]
        public string Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        [DataTableColumnAssignation("Email")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("TipoUsuario")]
        [DataMember]
        public int TipoUsuario
        {
            get { return _TipoUsuario; }
            set { _TipoUsuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Observaciones")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Proveedor")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// The four location levels each have a nullable id and a name string that starts empty.
        /// Nothing here keeps an id and its name in step, so a null id can sit beside a non-empty
        /// name or the other way round.
        /// </summary>
        [DataTableColumnAssignation("IdPais")]
        [DataMember]
        public int? IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int? IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("IdProvincia")]
        [DataMember]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        [DataTableColumnAssignation("Pais")]
        [DataMember]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("Provincia")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("Municipio")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataTableColumnAssignation("DobleAutenticacion")]
        [DataMember]
        public int DobleAutenticacion
        {
            get { return _DobleAutenticacion; }
            set { _DobleAutenticacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GruposAD")]
        public string GruposAD
        {
            get { return _GruposAD; }
            set { _GruposAD = value; }
        }

        /// <summary>
        /// IdEmpleado maps to the IdUsuarioEmpleado column, another case where property and column
        /// names differ.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdUsuarioEmpleado")]
        public int? IdEmpleado
        {
            get { return _IdEmpleado; }
            set { _IdEmpleado = value; }
        }

        /// <summary>
        /// This is the only property without DataTableColumnAssignation; it holds a list of rows
        /// rather than a value from a single column.
        /// </summary>
        [DataMember]
        public List<EntUsuarioUnidadOperativaModel> UnidadesOperativas
        {
            get
            {
                return _UnidadesOperativas;
            }
            set
            {
                _UnidadesOperativas = value;
            }
        }
        #endregion    
    }
}
