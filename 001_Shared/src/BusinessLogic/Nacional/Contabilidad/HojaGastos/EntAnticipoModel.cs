/*
 * Holds one advance record as plain typed values: code and identifier, employee and
 * company-delegation codes, an employee code and date pair for each step (creation, request, two
 * validation levels, denial, processing, payment), a state code, description, amount, comments and
 * database audit columns. Each property carries [DataMember] for serialization and a
 * DataTableColumnAssignation naming the same column that EntAnticipoRequest gives its matching
 * Field, so the two types describe the same 25 columns in two forms. No step is enforced here: any
 * mix of codes and dates can be set.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// [Serializable] lets field-based formatters copy the private backing fields, while
    /// [DataContract] makes DataContractSerializer use only members marked [DataMember], which here
    /// are the public properties.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAnticipoModel
    {
        /// <summary>
        /// Backing fields start at 0, an empty string or DateTime.MinValue, so a new instance has
        /// no null strings, and an unset code or date reads as these defaults rather than as null.
        /// </summary>
        private int _Codigo = 0;
        private string _Identificador = "";
        private int _CodigoEmpleadoCreacion = 0;
        /// <summary>
        /// DateTime.MinValue is the initial value of every date field, so code storing or comparing
        /// these dates must expect that value for any step that was never filled.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int _CodigoEmpleado = 0;
        private int _CodigoEmpresaDelegacion = 0;
        private int _CodigoEmpleadoSolicitud = 0;
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private int _CodigoEmpleadoValidacionNivel1 = 0;
        private DateTime _FechaValidacionNivel1 = DateTime.MinValue;
        /// <summary>
        /// Each validation level keeps its own employee and date pair; nothing in this class ties
        /// level 2 to level 1 having been set.
        /// </summary>
        private int _CodigoEmpleadoValidacionNivel2 = 0;
        private DateTime _FechaValidacionNivel2 = DateTime.MinValue;
        private int _CodigoEmpleadoDenegacion = 0;
        private DateTime _FechaDenegacion = DateTime.MinValue;
        private int _CodigoEmpleadoProcesamiento = 0;
        private DateTime _FechaProcesamiento = DateTime.MinValue;
        private int _CodigoEmpleadoPago = 0;
        private DateTime _FechaPago = DateTime.MinValue;
        private int _CodigoEstado = 0;
        private string _Descripcion = "";
        /// <summary>
        /// Importe is a decimal, so amounts keep exact base-10 cents instead of binary
        /// floating-point rounding; it starts at 0.
        /// </summary>
        private decimal _Importe = 0;
        private string _Comentarios = "";
        private string _UsuarioBD = "";
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;

        /// <summary>
        /// The parameterless constructor leaves every field at its initializer value.
        /// </summary>
        public EntAnticipoModel()
        {
        }

        /// <summary>
        /// Keep this column string identical to the name given to the matching Field in
        /// EntAnticipoRequest; when renaming, change both sides together.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ANTCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataMember]
        [DataTableColumnAssignation("ANTIDENTI")]
        public string Identificador { get => _Identificador; set => _Identificador = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODECR")]
        public int CodigoEmpleadoCreacion { get => _CodigoEmpleadoCreacion; set => _CodigoEmpleadoCreacion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECCRE")]
        public DateTime FechaCreacion { get => _FechaCreacion; set => _FechaCreacion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEML")]
        public int CodigoEmpleado { get => _CodigoEmpleado; set => _CodigoEmpleado = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEMD")]
        public int CodigoEmpresaDelegacion { get => _CodigoEmpresaDelegacion; set => _CodigoEmpresaDelegacion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODESO")]
        public int CodigoEmpleadoSolicitud { get => _CodigoEmpleadoSolicitud; set => _CodigoEmpleadoSolicitud = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECSOL")]
        public DateTime FechaSolicitud { get => _FechaSolicitud; set => _FechaSolicitud = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEV1")]
        public int CodigoEmpleadoValidacionNivel1 { get => _CodigoEmpleadoValidacionNivel1; set => _CodigoEmpleadoValidacionNivel1 = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECVA1")]
        public DateTime FechaValidacionNivel1 { get => _FechaValidacionNivel1; set => _FechaValidacionNivel1 = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEV2")]
        public int CodigoEmpleadoValidacionNivel2 { get => _CodigoEmpleadoValidacionNivel2; set => _CodigoEmpleadoValidacionNivel2 = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECVA2")]
        public DateTime FechaValidacionNivel2 { get => _FechaValidacionNivel2; set => _FechaValidacionNivel2 = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEDE")]
        public int CodigoEmpleadoDenegacion { get => _CodigoEmpleadoDenegacion; set => _CodigoEmpleadoDenegacion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECDEN")]
        public DateTime FechaDenegacion { get => _FechaDenegacion; set => _FechaDenegacion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEPR")]
        public int CodigoEmpleadoProcesamiento { get => _CodigoEmpleadoProcesamiento; set => _CodigoEmpleadoProcesamiento = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECPRO")]
        public DateTime FechaProcesamiento { get => _FechaProcesamiento; set => _FechaProcesamiento = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCODEPA")]
        public int CodigoEmpleadoPago { get => _CodigoEmpleadoPago; set => _CodigoEmpleadoPago = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTFECPAG")]
        public DateTime FechaPago { get => _FechaPago; set => _FechaPago = value; }
        /// <summary>
        /// CodigoEstado is a bare int; this class gives no meaning to the state numbers.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ANTESTADO")]
        public int CodigoEstado { get => _CodigoEstado; set => _CodigoEstado = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTDESCRI")]
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTIMPORT")]
        public decimal Importe { get => _Importe; set => _Importe = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTCOMENT")]
        public string Comentarios { get => _Comentarios; set => _Comentarios = value; }
        /// <summary>
        /// UsuarioBD, AltaBD and ModificacionBD are not stamped by this class; they hold only what
        /// the caller assigns.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ANTUSUARIO")]
        public string UsuarioBD { get => _UsuarioBD; set => _UsuarioBD = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTALTABD")]
        public DateTime AltaBD { get => _AltaBD; set => _AltaBD = value; }
        [DataMember]
        [DataTableColumnAssignation("ANTMODBD")]
        public DateTime ModificacionBD { get => _ModificacionBD; set => _ModificacionBD = value; }
    }
}
