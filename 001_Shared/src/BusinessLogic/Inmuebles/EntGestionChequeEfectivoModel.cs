/*
 * Holds one record as a flat data carrier with no behaviour of its own: each field has a matching
 * public property that reads and writes it without any check. Every property is marked for
 * data-contract serialization, and most also carry a DataTableColumnAssignation naming a column,
 * so the same object can be filled from tabular data and passed across a service boundary. Fields
 * start at neutral values (0, "", DateTime.MinValue, null) that stand for "not set" until
 * something assigns them. Several numeric codes sit beside a separate text property for the
 * matching name, and the two are stored independently.
 */
using Generic;
using Generic.Entity;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// With [DataContract] present, DataContractSerializer writes only members marked [DataMember],
    /// which here is every property, while [Serializable] lets field-based serializers work from
    /// the backing fields instead. Neither path runs the constructor or the field initialisers. A
    /// string member missing from the payload therefore comes back as null, not "". Dates are
    /// unaffected because default(DateTime) equals DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionChequeEfectivoModel
    {
        #region "Atributos"
        /// <summary>
        /// Each backing field is initialised here rather than in the constructor, so an object
        /// built with new reads 0 and "" instead of null. String properties can then be read
        /// without a null check, unless a setter has been given null, which none of them rejects.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private string _Beneficiario = "";
        private string _DocumentoIdentificativo = "";
        /// <summary>
        /// decimal keeps base-10 amounts exact, so 0.10 plus 0.20 gives exactly 0.30, where double
        /// would give 0.30000000000000004. The setter accepts any value, including zero and
        /// negatives.
        /// </summary>
        private decimal _Importe = 0;
        private string _Concepto = "";
        private int _TipoSolicitud = 0;
        private string _NumeroCheque = "";
        private int _CodigoResponsableRecogida = 0;
        /// <summary>
        /// DateTime.MinValue is the "not set" marker for every date field here. Because DateTime
        /// cannot be null, code that asks whether a date was recorded has to compare against
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaEstimadaCobro = DateTime.MinValue;
        private DateTime _FechaAprobacion = DateTime.MinValue;
        private int _CodigoUsuarioAprobacion = 0;
        private DateTime _FechaAnulacion = DateTime.MinValue;
        private int _CodigoUsuarioSolicitud = 0;
        private int _Facturable = 0;
        private string _CodigoOficina = "";
        private int _CodigoApoderado = 0;
        private int _CodigoApoderado2 = 0;
        /// <summary>
        /// This is the only nullable field, so unlike the other codes it can tell "no value" (null,
        /// the default) apart from a code of 0.
        /// </summary>
        private int? _CodigoProcedenciaOficina = null;
        /// <summary>
        /// These fields omit the private modifier but are private all the same, since class members
        /// default to private access.
        /// </summary>
        DateTime _FechaEmision = DateTime.MinValue;
        DateTime _FechaAutorizacionCliente = DateTime.MinValue;
        DateTime _FechaEnvio = DateTime.MinValue;
        int _Estado = 0;
        string _DireccionEnvio = "";
        DateTime _FechaSolicitudAnulacion = DateTime.MinValue;
        int _MotivoAnulacion = 0;
        private string _ResponsableRecogida = "";
        private string _UsuarioAprobacion = "";
        private string _UsuarioSolicitud = "";
        private string _NIFResponsableRecogida = "";
        /// <summary>
        /// This field is long rather than int, so it can hold values above 2,147,483,647. Copying
        /// it into an int elsewhere can overflow.
        /// </summary>
        private long _CodigoGrupoServicioProcedencia = 0;
        private string _Servicio = "";
        private string _Inmueble = "";
        private string _CodigoProcedencia = "";
        private string _Procedencia = "";
        private string _ReferenciaBanco = "";
        private int _CodigoInmueble = 0;
        private string _Activo = "";
        private string _Apoderado = "";
        private string _Apoderado2 = "";
        private int _TipoApoderadoPrincipal = 0;
        private int _TipoApoderadoPrincipal2 = 0;
        private string _Delegacion = "";
        private int _FicheroChequeSubido = 0;
        private DateTime _FechaValidezCheque = DateTime.MinValue;
        private int _CodigoCliente = 0;
        private string _Cliente = "";
        private int _FicheroAutorizacionCliente = 0;
        #endregion

        #region "Propiedades"
        /// <summary>
        /// The column name is a plain string that nothing checks at compile time, so a typo here
        /// still builds. Renaming the property leaves this column link unchanged.
        /// </summary>
        [DataTableColumnAssignation("GCECODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("GCECODGIN")]
        [DataMember]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }
        [DataTableColumnAssignation("GCEBENEFI")]
        [DataMember]
        public string Beneficiario
        {
            get { return _Beneficiario; }
            set { _Beneficiario = value; }
        }
        [DataTableColumnAssignation("GCENUMNIF")]
        [DataMember]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }
        [DataTableColumnAssignation("GCEIMPORT")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataTableColumnAssignation("GCECONCEP")]
        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataTableColumnAssignation("GCETIPSOL")]
        [DataMember]
        public int TipoSolicitud
        {
            get { return _TipoSolicitud; }
            set { _TipoSolicitud = value; }
        }
        [DataTableColumnAssignation("GCENUMCHE")]
        [DataMember]
        public string NumeroCheque
        {
            get { return _NumeroCheque; }
            set { _NumeroCheque = value; }
        }
        /// <summary>
        /// This code and ResponsableRecogida are separate fields, as are the user, apoderado and
        /// client code/name pairs below. Setting a code never updates its name, so code that
        /// changes one must also set the other to keep them consistent.
        /// </summary>
        [DataTableColumnAssignation("GCECODRES")]
        [DataMember]
        public int CodigoResponsableRecogida
        {
            get { return _CodigoResponsableRecogida; }
            set { _CodigoResponsableRecogida = value; }
        }
        [DataTableColumnAssignation("GCEFECSOL")]
        [DataMember]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        [DataTableColumnAssignation("GCEFECESC")]
        [DataMember]
        public DateTime FechaEstimadaCobro
        {
            get { return _FechaEstimadaCobro; }
            set { _FechaEstimadaCobro = value; }
        }
        [DataTableColumnAssignation("GCEFECAPR")]
        [DataMember]
        public DateTime FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }
        [DataTableColumnAssignation("GCECOUAPR")]
        [DataMember]
        public int CodigoUsuarioAprobacion
        {
            get { return _CodigoUsuarioAprobacion; }
            set { _CodigoUsuarioAprobacion = value; }
        }
        [DataTableColumnAssignation("GCEFECANU")]
        [DataMember]
        public DateTime FechaAnulacion
        {
            get { return _FechaAnulacion; }
            set { _FechaAnulacion = value; }
        }
        /// <summary>
        /// From here on, column names such as NombreResponsableRecogida, SERDESCRI or INMNUMREF
        /// lack the GCE prefix that most columns in this class share. A source row that fills them
        /// has to carry those extra columns as well.
        /// </summary>
        [DataTableColumnAssignation("NombreResponsableRecogida")]
        [DataMember]
        public string ResponsableRecogida
        {
            get { return _ResponsableRecogida; }
            set { _ResponsableRecogida = value; }
        }
        [DataTableColumnAssignation("NombreUsuarioAprobacion")]
        [DataMember]
        public string UsuarioAprobacion
        {
            get { return _UsuarioAprobacion; }
            set { _UsuarioAprobacion = value; }
        }
        [DataTableColumnAssignation("GCECOUSOL")]
        [DataMember]
        public int CodigoUsuarioSolicitud
        {
            get { return _CodigoUsuarioSolicitud; }
            set { _CodigoUsuarioSolicitud = value; }
        }
        [DataTableColumnAssignation("NombreUsuarioSolicitud")]
        [DataMember]
        public string UsuarioSolicitud
        {
            get { return _UsuarioSolicitud; }
            set { _UsuarioSolicitud = value; }
        }
        [DataTableColumnAssignation("NIFResponsableRecogida")]
        [DataMember]
        public string NIFResponsableRecogida
        {
            get { return _NIFResponsableRecogida; }
            set { _NIFResponsableRecogida = value; }
        }
        [DataTableColumnAssignation("INGCODGSP")]
        [DataMember]
        public long CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        [DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        [DataTableColumnAssignation("DESCRIPCIONINMUEBLE")]
        [DataMember]
        public string Inmueble
        {
            get { return _Inmueble; }
            set { _Inmueble = value; }
        }
        [DataTableColumnAssignation("INMCODPRC")]
        [DataMember]
        public string CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataTableColumnAssignation("INGREFBAN")]
        [DataMember]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }
        [DataTableColumnAssignation("INGCODINM")]
        [DataMember]
        public int CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        [DataTableColumnAssignation("INMNUMREF")]
        [DataMember]
        public string Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        [DataTableColumnAssignation("GCEFACTUR")]
        [DataMember]
        public int Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }
        [DataTableColumnAssignation("GCECODOFI")]
        [DataMember]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataTableColumnAssignation("GCECODAPO")]
        [DataMember]
        public int CodigoApoderado 
        {
            get { return _CodigoApoderado; }
            set { _CodigoApoderado = value; }
        }
        [DataTableColumnAssignation("NombreApoderado")]
        [DataMember]
        public string Apoderado
        {
            get { return _Apoderado; }
            set { _Apoderado = value; }
        }
        [DataTableColumnAssignation("GCECODAPD")]
        [DataMember]
        public int CodigoApoderado2
        {
            get { return _CodigoApoderado2; }
            set { _CodigoApoderado2 = value; }
        }
        [DataTableColumnAssignation("NombreApoderadoDos")]
        [DataMember]
        public string Apoderado2
        {
            get { return _Apoderado2; }
            set { _Apoderado2 = value; }
        }
        /// <summary>
        /// This int? property is distinct from CodigoProcedencia, which is a string mapped to the
        /// INMCODPRC column.
        /// </summary>
        [DataTableColumnAssignation("GCECODPRO")]
        [DataMember]
        public int? CodigoProcedenciaOficina
        {
            get { return _CodigoProcedenciaOficina; }
            set { _CodigoProcedenciaOficina = value; }
        }
        [DataTableColumnAssignation("TIPOAPODERADO")]
        [DataMember]
        public int TipoApoderadoPrincipal
        {
            get { return _TipoApoderadoPrincipal; }
            set { _TipoApoderadoPrincipal = value; }
        }
        [DataTableColumnAssignation("TIPOAPODERADODOS")]
        [DataMember]
        public int TipoApoderadoPrincipal2
        {
            get { return _TipoApoderadoPrincipal2; }
            set { _TipoApoderadoPrincipal2 = value; }
        }
        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this property has no DataTableColumnAssignation, so no column
        /// name is attached to it. Its value has to be set directly or arrive through
        /// serialization. FechaValidezCheque and FicheroAutorizacionCliente are the other two
        /// properties like this.
        /// </summary>
        [DataMember]
        public int FicheroChequeSubido
        {
            get { return _FicheroChequeSubido; }
            set { _FicheroChequeSubido = value; }
        }
        [DataMember]
        public DateTime FechaValidezCheque
        {
            get { return _FechaValidezCheque; }
            set { _FechaValidezCheque = value; }
        }
        [DataTableColumnAssignation("INGCODCLI")]
        [DataMember]
        public int CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        [DataTableColumnAssignation("CLIENTE")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Here and in the few properties below, [DataMember] comes before the column attribute.
        /// Attribute order has no effect, so these behave like the rest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GCEFECEMI")]
        public DateTime FechaEmision
        {
            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
        [DataTableColumnAssignation("GCEFEAUCL")]
        [DataMember]
        public DateTime FechaAutorizacionCliente
        {
            get { return _FechaAutorizacionCliente; }
            set { _FechaAutorizacionCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GCEFECENV")]
        public DateTime FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }
        /// <summary>
        /// Estado is a bare int, like TipoSolicitud, MotivoAnulacion and Facturable, and its setter
        /// has no range check, so any value passes through. It starts at 0.
        /// </summary>
        [DataTableColumnAssignation("GCEESTADO")]
        [DataMember]
        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataMember]
        public int FicheroAutorizacionCliente
        {
            get { return _FicheroAutorizacionCliente; }
            set { _FicheroAutorizacionCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GCEDIRENV")]
        public string DireccionEnvio
        {
            get { return _DireccionEnvio; }
            set { _DireccionEnvio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GCEFESOAN")]
        public DateTime FechaSolicitudAnulacion
        {
            get { return _FechaSolicitudAnulacion; }
            set { _FechaSolicitudAnulacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GCEMOTANU")]
        public int MotivoAnulacion
        {
            get { return _MotivoAnulacion; }
            set { _MotivoAnulacion = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// The body is empty, and the field initialisers above run before it. It gives the class a
        /// public parameterless constructor, which generic code constrained with new() needs.
        /// </summary>
        public EntGestionChequeEfectivoModel()
        {

        }
        #endregion

    }
}
