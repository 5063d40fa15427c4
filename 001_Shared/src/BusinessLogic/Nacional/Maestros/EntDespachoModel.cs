/*
 * Carries one office record mapped from DES-prefixed columns, along with company, delegation and
 * province values read from EMD, EMP and PRO columns when a query returns them. Each property
 * pairs a DataMember, for the DataContractSerializer, with a DataTableColumnAssignation naming its
 * source column. The class is also marked Serializable, so the runtime's binary and XML
 * serializers can handle it as well. Values not supplied by the source keep their initial
 * defaults: 0 for ints, an empty string for strings and DateTime.MinValue for dates.
 */
using System;
using System.Data.OleDb;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Encryption;
using Generic.Utils;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Both DataContract and Serializable apply. Under DataContract only DataMember properties are
    /// written, while Serializable-based serializers work on the private fields instead.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntDespachoModel
    {
        #region Variables
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Direccion = "";
        private string _CodigoIneProvincia = "";
        private string _Poblacion = "";
        private string _CodigoPostal = "";
        private string _Telefono = "";
        private string _Fax = "";
        private string _EMail = "";
        /// <summary>
        /// CodigoEmpresaDelegacion comes from the office's own DESCODEMD column. It is kept apart
        /// from CodigoEmpresa and CodigoDelegacion, which are read from EMD columns.
        /// </summary>
        private int _CodigoEmpresaDelegacion = 0;
        /// <summary>
        /// The three dates default to DateTime.MinValue, so callers must treat MinValue as "no
        /// value" instead of testing for null.
        /// </summary>
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _UsuarioBD = "";
        /// <summary>
        /// FechaBaja stays at DateTime.MinValue when the source gives no date. Any check on this
        /// field must compare against MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// MostrarEnWeb and SeleccionableEnMensajeria are int flags from DESMOSWEB and DESMENSAJ,
        /// not bools.
        /// </summary>
        private int _MostrarEnWeb = 0;
        private string _CodigoIneMunicipio = "";
        private int _SeleccionableEnMensajeria = 0;
        /// <summary>
        /// Latitude and longitude are kept as strings, exactly as read from DESMAPLAT and
        /// DESMAPLON. Any numeric use needs parsing first.
        /// </summary>
        private string _Latitud = "";
        private string _Longitud = "";
        private string _CPAlternativo = "";
        /// <summary>
        /// From here down, the properties read columns outside the DES set: PRONOMBRE, EMDCODEMP,
        /// EMPNOMBRE, EMPNUMCIF and EMDCODDEL. They are filled only when the query joins those
        /// tables.
        /// </summary>
        private string _Provincia = "";
        private int _CodigoEmpresa = 0;
        private string _Empresa = "";
        private string _NIFEmpresa = "";
        private int _CodigoDelegacion = 0;
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("DESCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESDIRECC")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESCODPRO")]
        public string CodigoIneProvincia
        {
            get { return _CodigoIneProvincia; }
            set { _CodigoIneProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESPOBLAC")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESTELEFO")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESNUMFAX")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DES_EMAIL")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESCODEMD")]
        public int CodigoEmpresaDelegacion
        {
            get { return _CodigoEmpresaDelegacion; }
            set { _CodigoEmpresaDelegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        /// <summary>
        /// This is the only column name here with ten characters, DESUSUARIO. The name must match
        /// the source column exactly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DESUSUARIO")]
        public string UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESMOSWEB")]
        public int MostrarEnWeb
        {
            get { return _MostrarEnWeb; }
            set { _MostrarEnWeb = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESINEMUN")]
        public string CodigoIneMunicipio
        {
            get { return _CodigoIneMunicipio; }
            set { _CodigoIneMunicipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESMENSAJ")]
        public int SeleccionableEnMensajeria
        {
            get { return _SeleccionableEnMensajeria; }
            set { _SeleccionableEnMensajeria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESMAPLAT")]
        public string Latitud
        {
            get { return _Latitud; }
            set { _Latitud = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESMAPLON")]
        public string Longitud
        {
            get { return _Longitud; }
            set { _Longitud = value; }
        }

        /// <summary>
        /// CPAlternativo is kept separately from CodigoPostal and reads column DESCP_REC.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DESCP_REC")]
        public string CPAlternativo
        {
            get { return _CPAlternativo; }
            set { _CPAlternativo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMDCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// The property is named NIFEmpresa, but it reads column EMPNUMCIF.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMPNUMCIF")]
        public string NIFEmpresa
        {
            get { return _NIFEmpresa; }
            set { _NIFEmpresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMDCODDEL")]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        #endregion
    }
}
