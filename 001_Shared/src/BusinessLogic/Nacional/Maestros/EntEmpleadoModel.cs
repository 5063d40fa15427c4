/*
 * Holds one employee record as a plain property bag. Each private field starts with a default and
 * is exposed through a get/set property that does no checking, so any value, including null,
 * negative or empty, is stored exactly as given. Most properties carry a
 * DataTableColumnAssignation column-name string. Members marked DataMember are carried by data
 * contract serialization, and the Serializable attribute lets field-based formatters copy the
 * object too. NombreCompleto is the only computed member, built on read from Apellidos and Nombre.
 */
using System;
using Generic;
using Generic.ModeledBusiness;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Two serialization paths apply here. Field-based formatters copy the private fields,
    /// including _Despacho, while DataContractSerializer works through the DataMember properties.
    /// DataContractSerializer creates the instance without running field initializers, so any
    /// member missing from the incoming data stays at null or 0 instead of the "" or new-object
    /// defaults declared below.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEmpleadoModel
    {
        private int _Codigo = 0;
        [DataMember]
        [DataTableColumnAssignation("EMLCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private String _Nombre = "";
        [DataTableColumnAssignation("EMLNOMBRE")]
        [DataMember]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private String _Apellidos = "";
        [DataMember]
        [DataTableColumnAssignation("EMLAPELLI")]
        public String Apellidos
        {
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }

        private String _Email = "";
        [DataTableColumnAssignation("EML_EMAIL")]
        [DataMember]
        public String Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private String _Telefono = "";
        [DataTableColumnAssignation("EMLTELEFO")]
        [DataMember]
        public String Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        private String _TelefonoEmpresa = "";
        [DataMember]
        [DataTableColumnAssignation("EMLMOVEMP")]
        public String TelefonoEmpresa
        {
            get { return _TelefonoEmpresa; }
            set { _TelefonoEmpresa = value; }
        }

        private String _Fax = "";
        [DataMember]
        [DataTableColumnAssignation("EMLNUMFAX")]
        public String Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private int _CodigoEmpresaDepartamento = 0;
        [DataMember]
        [DataTableColumnAssignation("EMLCODEDP")]
        public int CodigoEmpresaDepartamento
        {
            get { return _CodigoEmpresaDepartamento; }
            set { _CodigoEmpresaDepartamento = value; }
        }

        private int _CodigoPuesto = 0;
        [DataTableColumnAssignation("EMLCODPUE")]
        [DataMember]
        public int CodigoPuesto
        {
            get { return _CodigoPuesto; }
            set { _CodigoPuesto = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so an unset date holds DateTime.MinValue. Code that needs to
        /// know whether FechaAlta, FechaBaja, AltaBD or ModBD was filled in has to compare against
        /// that value.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        [DataTableColumnAssignation("EMLFECALT")]
        [DataMember]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("EMLFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Unlike the other codes in this class, which are int or int?, this one is a double, so
        /// whatever is assigned to it must be convertible to double.
        /// </summary>
        private double _CodigoUsuario = 0;
        [DataTableColumnAssignation("EMLCODUSU")]
        [DataMember]
        public double CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        private int _CodigoDespacho = 0;
        [DataMember]
        [DataTableColumnAssignation("EMLCODDES")]
        public int CodigoDespacho
        {
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }

        /// <summary>
        /// The nullable int starts at null, not 0, so an unset value can be told apart from a
        /// stored 0. _CodigoEmpresaSubDepartamento and the two _CodigoResponsableValidacion fields
        /// follow the same rule.
        /// </summary>
        private int? _CodigoEML = null;
        [DataTableColumnAssignation("EMLCODEML")]
        [DataMember]
        public int? CodigoEML
        {
            get { return _CodigoEML; }
            set { _CodigoEML = value; }
        }

        private String _CuentaContableGastosAnticipos = "";
        [DataMember]
        [DataTableColumnAssignation("EMLCTAHGA")]
        public String CuentaContableGastosAnticipos
        {
            get { return _CuentaContableGastosAnticipos; }
            set { _CuentaContableGastosAnticipos = value; }
        }

        private DateTime _AltaBD = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("EMLALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        private DateTime _ModBD = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("EMLMODBD")]
        public DateTime ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }

        private String _UsuarioBD = "";
        [DataMember]
        [DataTableColumnAssignation("EMLUSUARIO")]
        public String UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        private String _NIF = "";
        [DataMember]
        [DataTableColumnAssignation("EMLNUMNIF")]
        public String NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        private String _Extension = "";
        [DataMember]
        [DataTableColumnAssignation("EMLEXTENS")]
        public String Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        /// <summary>
        /// This has no column tag and holds a nested object rather than a value. It starts as a new
        /// EntDespachoModel, so Despacho is not null on a constructed instance unless a caller
        /// assigns null. Nothing in this class keeps it in step with CodigoDespacho or
        /// DireccionDespacho.
        /// </summary>
        private EntDespachoModel _Despacho = new EntDespachoModel();
        [DataMember]
        public EntDespachoModel Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }

        /// <summary>
        /// This column name, like those for CodigoEmpresa, SubDepartamento, CodigoDepartamento,
        /// CodigoDelegacion and Delegacion, lacks the EML prefix used by the employee's own fields.
        /// </summary>
        private String _Departamento = "";
        [DataMember]
        [DataTableColumnAssignation("DEPNOMBRE")]
        public String Departamento
        {
            get { return _Departamento; }
            set { _Departamento = value; }
        }

        private int _CodigoEmpresa = 0;
        [DataTableColumnAssignation("EDPCODEMP")]
        [DataMember]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// Has no column tag, so only code that sets it directly gives it a value. It is still a
        /// DataMember and is kept through serialization.
        /// </summary>
        private bool _MultiSeleccion = false;
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        /// <summary>
        /// The value is built on every read as surname, one space, then first name. For example,
        /// Apellidos "X Y" and Nombre "Z" give "X Y Z". If both are empty the result is a single
        /// space " ", not "".
        /// </summary>
        [DataMember]
        public String NombreCompleto
        {
            get { return string.Format("{0} {1}", _Apellidos, _Nombre); }
            // DataContractSerializer needs a setter on a DataMember property. This one is empty,
            // so an incoming value is discarded and the getter recomputes the name from the stored
            // fields.
            set { }
        }

        private String _CuentaBancariaHojaGastos = "";
        [DataMember]
        [DataTableColumnAssignation("EMLCCHOGA")]
        public String CuentaBancariaHojaGastos
        {
            get { return _CuentaBancariaHojaGastos; }
            set { _CuentaBancariaHojaGastos = value; }
        }

        private int? _CodigoEmpresaSubDepartamento = null;
        [DataTableColumnAssignation("EMLCODESD")]
        [DataMember]
        public int? CodigoEmpresaSubDepartamento
        {
            get { return _CodigoEmpresaSubDepartamento; }
            set { _CodigoEmpresaSubDepartamento = value; }
        }

        private String _SubDepartamento = "";
        [DataTableColumnAssignation("SDENOMBRE")]
        [DataMember]
        public String SubDepartamento
        {
            get { return _SubDepartamento; }
            set { _SubDepartamento = value; }
        }

        /// <summary>
        /// TipoServicio and ValorServicio have no column tag. They are serialized, but are filled
        /// only by code that sets them.
        /// </summary>
        private String _TipoServicio = "";
        [DataMember]
        public String TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        private String _ValorServicio = "";
        [DataMember]
        public String ValorServicio
        {
            get { return _ValorServicio; }
            set { _ValorServicio = value; }
        }

        /// <summary>
        /// Externo is an int, not a bool, so any integer is accepted and no range is enforced.
        /// </summary>
        private int _Externo = 0;
        [DataMember]
        [DataTableColumnAssignation("EMLEXTERN")]
        public int Externo
        {
            get { return _Externo; }
            set { _Externo = value; }
        }

        private int? _CodigoResponsableValidacionEquipo = null;
        [DataMember]
        [DataTableColumnAssignation("EMLCODEVE")]
        public int? CodigoResponsableValidacionEquipo
        {
            get { return _CodigoResponsableValidacionEquipo; }
            set { _CodigoResponsableValidacionEquipo = value; }
        }

        private int? _CodigoResponsableValidacionDepartamento = null;
        [DataMember]
        [DataTableColumnAssignation("EMLCODEVD")]
        public int? CodigoResponsableValidacionDepartamento
        {
            get { return _CodigoResponsableValidacionDepartamento; }
            set { _CodigoResponsableValidacionDepartamento = value; }
        }

        private int _CodigoDepartamento = 0;
        [DataMember]
        [DataTableColumnAssignation("EDPCODDEP")]
        public int CodigoDepartamento
        {
            get { return _CodigoDepartamento; }
            set { _CodigoDepartamento = value; }
        }

        private int _CodigoDelegacion = 0;
        [DataMember]
        [DataTableColumnAssignation("EMDCODDEL")]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        private String _Delegacion = "";
        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private String _Firma = "";
        [DataMember]
        [DataTableColumnAssignation("EML_FIRMA")]
        public String Firma
        {
            get { return _Firma; }
            set { _Firma = value; }
        }

        private int _TipoApoderadoPrincipal = 0;
        [DataMember]
        [DataTableColumnAssignation("EMLAPODPR")]
        public int TipoApoderadoPrincipal
        {
            get { return _TipoApoderadoPrincipal; }
            set { _TipoApoderadoPrincipal = value; }
        }

        /// <summary>
        /// Unlike the other column strings, this one is in mixed case. Its value is stored
        /// separately from the Despacho object.
        /// </summary>
        private string _DireccionDespacho = "";
        [DataMember]
        [DataTableColumnAssignation("DireccionDespacho")]
        public String DireccionDespacho
        {
            get { return _DireccionDespacho; }
            set { _DireccionDespacho = value; }
        }
    }
}
