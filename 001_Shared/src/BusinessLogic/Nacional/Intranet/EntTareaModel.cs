/*
 * Holds one task record as plain typed values, one property per column, in a shape that can be
 * serialized across a service boundary. Every property is a pass-through to a private backing
 * field and carries a column-name string. The column strings are the same, in the same order, as
 * those given to the Field objects in EntTareaRequest, so the two classes describe the same 32
 * columns. Nothing here reads, validates or computes; a new instance holds zeros, empty strings
 * and DateTime.MinValue until a caller sets values.
 */
using Generic.ModeledBusiness;
using Generic.PersistentData;
using System;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Security;
using Shared.BusinessLogic;


namespace Shared.BusinessLogic.Nacional.Intranet
{
    /// <summary>
    /// DataContractSerializer writes only members marked DataMember, and every property below is
    /// marked while the backing fields are not, so the properties form the wire contract. A
    /// property added without DataMember is silently left out of serialized output.
    /// </summary>
    [DataContract]
    public class EntTareaModel
    {
        // Fields
        private int _Codigo = 0;
        /// <summary>
        /// String fields start as "" rather than null, so a fresh instance reads as empty text; the
        /// setters do not stop a caller from later assigning null.
        /// </summary>
        private string _Nombre = "";
        private string _Descripcion = "";
        private int _CodigoUsuarioCreacion = 0;
        private int _CodigoUsuarioValidacion = 0;
        private int _CodigoUsuarioAsignada = 0;
        private int _CodigoUsuarioRevision = 0;
        private int _Prioridad = 0;
        /// <summary>
        /// Hours are decimal rather than double, so a value such as 1.5 hours is held exactly; this
        /// matches DbType.Decimal on the same column in EntTareaRequest.
        /// </summary>
        private decimal _HorasEstimadas = 0;
        /// <summary>
        /// DateTime is not nullable here, so an unset date is DateTime.MinValue (1 January of year
        /// 1) and cannot be told apart from a date explicitly set to that value.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaPrevista = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        /// <summary>
        /// Validada, Activa, IncluirEnXML, Incidencia and Leida are int rather than bool, matching
        /// DbType.Int32 in EntTareaRequest, and start at 0.
        /// </summary>
        private int _Validada = 0;
        private string _CodificadorEstado = "";
        private int _CodigoProcedencia = 0;
        private string _NombreUsuario = "";
        private DateTime _AltaEnBD = DateTime.MinValue;
        private DateTime _ModificadoEnBD = DateTime.MinValue;
        private int _CodigoDepartamento = 0;
        private string _CodificadorTipo = "";
        private int _CodigoDelegacionEmpresa = 0;
        private int _Activa = 0;
        private int _IncluirEnXML = 0;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int _DepartamentoSolicitante = 0;
        private int _CodigoDespacho = 0;
        private int _Incidencia = 0;
        private int _Leida = 0;
        private string _MotivoAnulacion = "";
        private decimal _HorasPendientes = 0;
        private int _CodigoSprint = 0;
        private string _ComoProbar = "";

        // Properties
        [DataMember]
        [DataTableColumnAssignation("TARCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataMember]
        [DataTableColumnAssignation("TARNOMBRE")]
        public string Nombre { get => _Nombre; set => _Nombre = value; }

        [DataMember]
        [DataTableColumnAssignation("TARDESCRI")]
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }

        [DataMember]
        [DataTableColumnAssignation("TARUSUCRE")]
        public int CodigoUsuarioCreacion { get => _CodigoUsuarioCreacion; set => _CodigoUsuarioCreacion = value; }

        /// <summary>
        /// The column string is not derived from the property name: CodigoUsuarioValidacion maps to
        /// TARUSUREA. Renaming the property must leave the string as it is.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARUSUREA")]
        public int CodigoUsuarioValidacion { get => _CodigoUsuarioValidacion; set => _CodigoUsuarioValidacion = value; }

        [DataMember]
        [DataTableColumnAssignation("TARUSUASI")]
        public int CodigoUsuarioAsignada { get => _CodigoUsuarioAsignada; set => _CodigoUsuarioAsignada = value; }

        [DataMember]
        [DataTableColumnAssignation("TARUSUREV")]
        public int CodigoUsuarioRevision { get => _CodigoUsuarioRevision; set => _CodigoUsuarioRevision = value; }

        [DataMember]
        [DataTableColumnAssignation("TARPRIORI")]
        public int Prioridad { get => _Prioridad; set => _Prioridad = value; }

        [DataMember]
        [DataTableColumnAssignation("TARHOREST")]
        public decimal HorasEstimadas { get => _HorasEstimadas; set => _HorasEstimadas = value; }

        [DataMember]
        [DataTableColumnAssignation("TARFECINI")]
        public DateTime FechaInicio { get => _FechaInicio; set => _FechaInicio = value; }

        [DataMember]
        [DataTableColumnAssignation("TARFECPRE")]
        public DateTime FechaPrevista { get => _FechaPrevista; set => _FechaPrevista = value; }

        [DataMember]
        [DataTableColumnAssignation("TARFECFIN")]
        public DateTime FechaFin { get => _FechaFin; set => _FechaFin = value; }

        [DataMember]
        [DataTableColumnAssignation("TARVALIDA")]
        public int Validada { get => _Validada; set => _Validada = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODEST")]
        public string CodificadorEstado { get => _CodificadorEstado; set => _CodificadorEstado = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODPRO")]
        public int CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }

        /// <summary>
        /// NombreUsuario maps to TARUSUARIO, which is longer than the nine-character pattern most
        /// columns here follow, so it cannot be rebuilt from that pattern.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARUSUARIO")]
        public string NombreUsuario { get => _NombreUsuario; set => _NombreUsuario = value; }

        [DataMember]
        [DataTableColumnAssignation("TARALTABD")]
        public DateTime AltaEnBD { get => _AltaEnBD; set => _AltaEnBD = value; }

        [DataMember]
        [DataTableColumnAssignation("TARMODBD")]
        public DateTime ModificadoEnBD { get => _ModificadoEnBD; set => _ModificadoEnBD = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODDEP")]
        public int CodigoDepartamento { get => _CodigoDepartamento; set => _CodigoDepartamento = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODTTA")]
        public string CodificadorTipo { get => _CodificadorTipo; set => _CodificadorTipo = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODDEL")]
        public int CodigoDelegacionEmpresa { get => _CodigoDelegacionEmpresa; set => _CodigoDelegacionEmpresa = value; }

        [DataMember]
        [DataTableColumnAssignation("TARACTIVA")]
        public int Activa { get => _Activa; set => _Activa = value; }

        [DataMember]
        [DataTableColumnAssignation("TARINCXML")]
        public int IncluirEnXML { get => _IncluirEnXML; set => _IncluirEnXML = value; }

        [DataMember]
        [DataTableColumnAssignation("TARFECCRE")]
        public DateTime FechaCreacion { get => _FechaCreacion; set => _FechaCreacion = value; }

        [DataMember]
        [DataTableColumnAssignation("TARDEPSOL")]
        public int DepartamentoSolicitante { get => _DepartamentoSolicitante; set => _DepartamentoSolicitante = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODDES")]
        public int CodigoDespacho { get => _CodigoDespacho; set => _CodigoDespacho = value; }

        [DataMember]
        [DataTableColumnAssignation("TARINCIDE")]
        public int Incidencia { get => _Incidencia; set => _Incidencia = value; }

        /// <summary>
        /// Leida maps to TAR_LEIDA, with an underscore unlike its siblings, so the string must be
        /// copied exactly rather than rebuilt from the prefix.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAR_LEIDA")]
        public int Leida { get => _Leida; set => _Leida = value; }

        [DataMember]
        [DataTableColumnAssignation("TARMOTANU")]
        public string MotivoAnulacion { get => _MotivoAnulacion; set => _MotivoAnulacion = value; }

        [DataMember]
        [DataTableColumnAssignation("TARHORPEN")]
        public decimal HorasPendientes { get => _HorasPendientes; set => _HorasPendientes = value; }

        [DataMember]
        [DataTableColumnAssignation("TARCODSPI")]
        public int CodigoSprint { get => _CodigoSprint; set => _CodigoSprint = value; }

        /// <summary>
        /// ComoProbar is the last of the 32 columns, in the same order as in EntTareaRequest; a
        /// column added here needs a matching Field there.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARCOMPRO")]
        public string ComoProbar { get => _ComoProbar; set => _ComoProbar = value; }
    }
}
