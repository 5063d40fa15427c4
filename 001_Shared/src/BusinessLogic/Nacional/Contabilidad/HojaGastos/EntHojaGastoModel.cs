using Generic;
using Shared.Tipos;
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// This is the plain sheet model, with typed values instead of Field objects. WCF sends only
    /// the [DataMember] properties, while [Serializable] lets binary serialization copy the private
    /// fields. Each property is bound to a column through DataTableColumnAssignation, so renaming a
    /// column requires changing that attribute. Until a value is set, integer codes read 0, strings
    /// read "" and dates read DateTime.MinValue.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class EntHojaGastoModel
    {
        #region Campos

        /// <summary>
        /// Campo Codigo
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Campo Identificador
        /// </summary>
        private string _Identificador = "";

        /// <summary>
        /// Campo CodigoEmpleadoCreacion
        /// </summary>
        private int _CodigoEmpleadoCreacion = 0;

        /// <summary>
        /// Campo FechaCreacion
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleado
        /// </summary>
        private int _CodigoEmpleado = 0;

        /// <summary>
        /// Campo CodigoEmpresaDelegacion
        /// </summary>
        private int _CodigoEmpresaDelegacion = 0;

        /// <summary>
        /// Campo CodigoEmpleadoSolicitud
        /// </summary>
        private int _CodigoEmpleadoSolicitud = 0;

        /// <summary>
        /// Campo FechaSolicitud
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleadoValidacionNivel1
        /// </summary>
        private int _CodigoEmpleadoValidacionNivel1 = 0;

        /// <summary>
        /// Campo FechaValidacionNivel1
        /// </summary>
        private DateTime _FechaValidacionNivel1 = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleadoValidacionNivel2
        /// </summary>
        private int _CodigoEmpleadoValidacionNivel2 = 0;

        /// <summary>
        /// Campo FechaValidacionNivel2
        /// </summary>
        private DateTime _FechaValidacionNivel2 = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleadoDenegacion
        /// </summary>
        private int _CodigoEmpleadoDenegacion = 0;

        /// <summary>
        /// Campo FechaDenegacion
        /// </summary>
        private DateTime _FechaDenegacion = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleadoProcesamiento
        /// </summary>
        private int _CodigoEmpleadoProcesamiento = 0;

        /// <summary>
        /// Campo FechaProcesamiento
        /// </summary>
        private DateTime _FechaProcesamiento = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEmpleadoPago
        /// </summary>
        private int _CodigoEmpleadoPago = 0;

        /// <summary>
        /// Campo FechaPago
        /// </summary>
        private DateTime _FechaPago = DateTime.MinValue;

        /// <summary>
        /// Campo CodigoEstado
        /// </summary>
        private int _CodigoEstado = 0;

        /// <summary>
        /// Campo Descripcion
        /// </summary>
        private string _Descripcion = "";

        /// <summary>
        /// Campo OriginalesRecibidos
        /// </summary>
        private int _OriginalesRecibidos = 0;

        /// <summary>
        /// Campo Comentarios
        /// </summary>
        private string _Comentarios = "";

        /// <summary>
        /// Campo UsuarioBD
        /// </summary>
        private string _UsuarioBD = "";

        /// <summary>
        /// Campo AltaBD
        /// </summary>
        private DateTime _AltaBD = DateTime.MinValue;

        /// <summary>
        /// Campo ModificacionBD
        /// </summary>
        private DateTime _ModificacionBD = DateTime.MinValue;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntHojaGastoModel()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece Codigo
        /// </summary>
        /// <value>Codigo</value>
        [DataTableColumnAssignation("HOJCODIGO")]
        [DataMember]
        public int Codigo
        {
            // The value defaults to 0 until it is loaded from HOJCODIGO or assigned.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece Identificador
        /// </summary>
        /// <value>Identificador</value>
        [DataMember]
        [DataTableColumnAssignation("HOJIDENTI")]
        public string Identificador
        {
            // Identificador starts as "" rather than null, so readers get an empty string when no
            // column value was assigned.
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoCreacion
        /// </summary>
        /// <value>CodigoEmpleadoCreacion</value>
        [DataTableColumnAssignation("HOJCODECR")]
        [DataMember]
        public int CodigoEmpleadoCreacion
        {
            // This is the employee recorded at creation, kept separate from CodigoEmpleado and
            // CodigoEmpleadoSolicitud.
            get { return _CodigoEmpleadoCreacion; }
            set { _CodigoEmpleadoCreacion = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaCreacion
        /// </summary>
        /// <value>FechaCreacion</value>
        [DataTableColumnAssignation("HOJFECCRE")]
        [DataMember]
        public DateTime FechaCreacion
        {
            // DateTime.MinValue is the default, so a date that was never set reads as MinValue and
            // not as null.
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleado
        /// </summary>
        /// <value>CodigoEmpleado</value>
        [DataMember]
        [DataTableColumnAssignation("HOJCODEML")]
        public int CodigoEmpleado
        {
            // CodigoEmpleado maps to HOJCODEML, and CodigoEmpleadoCreacion maps to HOJCODECR. Keep
            // them distinct when mapping.
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpresaDelegacion
        /// </summary>
        /// <value>CodigoEmpresaDelegacion</value>
        [DataMember]
        [DataTableColumnAssignation("HOJCODEMD")]
        public int CodigoEmpresaDelegacion
        {
            // This property is bound to HOJCODEMD and defaults to 0.
            get { return _CodigoEmpresaDelegacion; }
            set { _CodigoEmpresaDelegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoSolicitud
        /// </summary>
        /// <value>CodigoEmpleadoSolicitud</value>
        [DataMember]
        [DataTableColumnAssignation("HOJCODESO")]
        public int CodigoEmpleadoSolicitud
        {
            // Each workflow step stores an employee code and a date as a pair: request, level 1,
            // level 2, denial, processing and payment. The model does not enforce their order or
            // require both halves together.
            get { return _CodigoEmpleadoSolicitud; }
            set { _CodigoEmpleadoSolicitud = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaSolicitud
        /// </summary>
        /// <value>FechaSolicitud</value>
        [DataTableColumnAssignation("HOJFECSOL")]
        [DataMember]
        public DateTime FechaSolicitud
        {
            // FechaSolicitud pairs with CodigoEmpleadoSolicitud and stays MinValue until set.
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoValidacionNivel1
        /// </summary>
        /// <value>CodigoEmpleadoValidacionNivel1</value>
        [DataMember]
        [DataTableColumnAssignation("HOJCODEV1")]
        public int CodigoEmpleadoValidacionNivel1
        {
            // The level 1 validator is stored independently of level 2. Nothing here prevents
            // level 2 from being filled before level 1.
            get { return _CodigoEmpleadoValidacionNivel1; }
            set { _CodigoEmpleadoValidacionNivel1 = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaValidacionNivel1
        /// </summary>
        /// <value>FechaValidacionNivel1</value>
        [DataTableColumnAssignation("HOJFECVA1")]
        [DataMember]
        public DateTime FechaValidacionNivel1
        {
            // FechaValidacionNivel1 pairs with CodigoEmpleadoValidacionNivel1.
            get { return _FechaValidacionNivel1; }
            set { _FechaValidacionNivel1 = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoValidacionNivel2
        /// </summary>
        /// <value>CodigoEmpleadoValidacionNivel2</value>
        [DataTableColumnAssignation("HOJCODEV2")]
        [DataMember]
        public int CodigoEmpleadoValidacionNivel2
        {
            // This is the level 2 validator, bound to HOJCODEV2.
            get { return _CodigoEmpleadoValidacionNivel2; }
            set { _CodigoEmpleadoValidacionNivel2 = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaValidacionNivel2
        /// </summary>
        /// <value>FechaValidacionNivel2</value>
        [DataTableColumnAssignation("HOJFECVA2")]
        [DataMember]
        public DateTime FechaValidacionNivel2
        {
            // FechaValidacionNivel2 pairs with CodigoEmpleadoValidacionNivel2.
            get { return _FechaValidacionNivel2; }
            set { _FechaValidacionNivel2 = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoDenegacion
        /// </summary>
        /// <value>CodigoEmpleadoDenegacion</value>
        [DataTableColumnAssignation("HOJCODEDE")]
        [DataMember]
        public int CodigoEmpleadoDenegacion
        {
            // Denial is stored alongside the validation fields. Both can hold values at once,
            // since no rule here clears one when the other is set.
            get { return _CodigoEmpleadoDenegacion; }
            set { _CodigoEmpleadoDenegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaDenegacion
        /// </summary>
        /// <value>FechaDenegacion</value>
        [DataTableColumnAssignation("HOJFECDEN")]
        [DataMember]
        public DateTime FechaDenegacion
        {
            // FechaDenegacion pairs with CodigoEmpleadoDenegacion.
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoProcesamiento
        /// </summary>
        /// <value>CodigoEmpleadoProcesamiento</value>
        [DataTableColumnAssignation("HOJCODEPR")]
        [DataMember]
        public int CodigoEmpleadoProcesamiento
        {
            // This is the processing step, bound to HOJCODEPR and HOJFECPRO.
            get { return _CodigoEmpleadoProcesamiento; }
            set { _CodigoEmpleadoProcesamiento = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaProcesamiento
        /// </summary>
        /// <value>FechaProcesamiento</value>
        [DataTableColumnAssignation("HOJFECPRO")]
        [DataMember]
        public DateTime FechaProcesamiento
        {
            // FechaProcesamiento pairs with CodigoEmpleadoProcesamiento.
            get { return _FechaProcesamiento; }
            set { _FechaProcesamiento = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEmpleadoPago
        /// </summary>
        /// <value>CodigoEmpleadoPago</value>
        [DataTableColumnAssignation("HOJCODEPA")]
        [DataMember]
        public int CodigoEmpleadoPago
        {
            // This is the payment step, bound to HOJCODEPA and HOJFECPAG.
            get { return _CodigoEmpleadoPago; }
            set { _CodigoEmpleadoPago = value; }
        }

        /// <summary>
        /// Obtiene o establece FechaPago
        /// </summary>
        /// <value>FechaPago</value>
        [DataTableColumnAssignation("HOJFECPAG")]
        [DataMember]
        public DateTime FechaPago
        {
            // FechaPago pairs with CodigoEmpleadoPago.
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        /// <summary>
        /// Obtiene o establece CodigoEstado
        /// </summary>
        /// <value>CodigoEstado</value>
        [DataMember]
        [DataTableColumnAssignation("HOJESTADO")]
        public int CodigoEstado
        {
            // CodigoEstado is a raw integer from HOJESTADO. The model does not derive it from the
            // step dates, so it can disagree with them.
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripcion
        /// </summary>
        /// <value>Descripcion</value>
        [DataTableColumnAssignation("HOJDESCRI")]
        [DataMember]
        public string Descripcion
        {
            // Descripcion defaults to "" and has no length check in this model.
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece OriginalesRecibidos
        /// </summary>
        /// <value>OriginalesRecibidos</value>
        [DataTableColumnAssignation("HOJORIGIN")]
        [DataMember]
        public int OriginalesRecibidos
        {
            // OriginalesRecibidos is an int rather than a bool, so any integer stored in HOJORIGIN
            // is kept as is.
            get { return _OriginalesRecibidos; }
            set { _OriginalesRecibidos = value; }
        }

        /// <summary>
        /// Obtiene o establece Comentarios
        /// </summary>
        /// <value>Comentarios</value>
        [DataMember]
        [DataTableColumnAssignation("HOJCOMENT")]
        public string Comentarios
        {
            // Comentarios defaults to "" and has no length check in this model.
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }

        /// <summary>
        /// Obtiene o establece UsuarioBD
        /// </summary>
        /// <value>UsuarioBD</value>
        [DataMember]
        [DataTableColumnAssignation("HOJUSUARIO")]
        public string UsuarioBD
        {
            // Unlike the line request, the sheet model applies no 50-character limit to UsuarioBD.
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        /// <summary>
        /// Obtiene o establece AltaBD
        /// </summary>
        /// <value>AltaBD</value>
        [DataTableColumnAssignation("HOJALTABD")]
        [DataMember]
        public DateTime AltaBD
        {
            // AltaBD and ModificacionBD default to MinValue until loaded, the same as the workflow
            // dates.
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        /// <summary>
        /// Obtiene o establece ModificacionBD
        /// </summary>
        /// <value>ModificacionBD</value>
        [DataTableColumnAssignation("HOJMODBD")]
        [DataMember]
        public DateTime ModificacionBD
        {
            // ModificacionBD is bound to HOJMODBD.
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        #endregion
    }
}
