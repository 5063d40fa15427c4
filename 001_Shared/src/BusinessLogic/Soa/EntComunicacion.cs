/*
 * Defines two serializable data carriers: EntComunicacionCGNModel describes one communication
 * (organisational ids, expediente and protocol numbers, state, user, dates and display names) and
 * holds a list of EntComunicacionCGNSeguimientoModel entries, each recording a service code,
 * response code, error text, request date and operation type. Every property is a plain get/set
 * over a private backing field with no validation, so any value, including null, is stored exactly
 * as given. Each scalar property is a DataMember and also carries a column name through
 * DataTableColumnAssignation, while the nested list is a DataMember only.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// The field initializers below apply only to instances built with new. DataContractSerializer
    /// creates objects without running constructors or initializers, so a member missing from an
    /// incoming message is left at its type default: null for strings and nullables, 0 for ints. It
    /// is not left at the "" or 0 shown here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntComunicacionCGNSeguimientoModel
    {

        private int _Id = 0;

        private int _IdComunicacionCGN = 0;

        /// <summary>
        /// Strings start as empty rather than null for constructed instances, so comparing or
        /// concatenating them needs no null check in that case only.
        /// </summary>
        private string _CodigoServicio = "";

        private int? _IdNotificacionCGN = default(int?);

        /// <summary>
        /// Nullable, yet initialised to 0 rather than null. A newly built entry therefore reports
        /// HasValue as true with a response code of 0 until one is assigned. By contrast,
        /// _IdNotificacionCGN, _FechaSolicitud and _IdErrorInternoServicio start as null.
        /// </summary>
        private int? _CodigoRespuesta = 0;

        private string _DescripcionError = "";

        private DateTime? _FechaSolicitud = default(DateTime?);

        private int? _IdErrorInternoServicio = default(int?);

        private string _TipoOperacion = "";

        private int _IdEstadoCGN = 0;

        /// <summary>
        /// No Order is given on any DataMember, so DataContractSerializer writes members
        /// alphabetically by name. Moving properties or fields around in the source does not change
        /// the serialized element order.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunicacionCGN")]
        public int IdComunicacionCGN
        {
            set { _IdComunicacionCGN = value; }
            get { return _IdComunicacionCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdEstadoCGN")]
        public int IdEstadoCGN
        {
            set { _IdEstadoCGN = value; }
            get { return _IdEstadoCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoServicio")]
        public string CodigoServicio
        {
            set { _CodigoServicio = value; }
            get { return _CodigoServicio; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdNotificacionCGN")]
        public int? IdNotificacionCGN
        {
            set { _IdNotificacionCGN = value; }
            get { return _IdNotificacionCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoRespuesta")]
        public int? CodigoRespuesta
        {
            set { _CodigoRespuesta = value; }
            get { return _CodigoRespuesta; }
        }

        [DataMember]
        [DataTableColumnAssignation("DescripcionError")]
        public string DescripcionError
        {
            set { _DescripcionError = value; }
            get { return _DescripcionError; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaSolicitud")]
        public DateTime? FechaSolicitud
        {
            set { _FechaSolicitud = value; }
            get { return _FechaSolicitud; }
        }

        /// <summary>
        /// The column name passed to DataTableColumnAssignation is spelled differently from the
        /// property name. Anything that matches columns by name must use the attribute's spelling,
        /// not the property's.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdErrorInernoServicio")]
        public int? IdErrorInternoServicio
        {
            set { _IdErrorInternoServicio = value; }
            get { return _IdErrorInternoServicio; }
        }

        [DataMember]
        [DataTableColumnAssignation("TipoOperacion")]
        public string TipoOperacion
        {
            set { _TipoOperacion = value; }
            get { return _TipoOperacion; }
        }
    }

    /// <summary>
    /// Top-level communication record. Its SeguimientosComunicacionCGN list holds the follow-up
    /// entries that belong to it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntComunicacionCGNModel
    {
        private int _Id = 0;

        private int _IdDelegacion = 0;

        private int _IdVertical = 0;

        private int _IdUnidadOperativa = 0;

        private string _NumeroOperacion = "";

        private int _IdExpediente = 0;

        private int _IdProtocolo = 0;

        private string _NumeroExpediente = "";

        private string _NumeroProtocolo = "";

        private string _CodigoEntidadFinanciera = "";

        /// <summary>
        /// These three fields have no initializer. _IdExpedienteCGN starts as null, while
        /// _IdEstadoCGN and _IdUsuario start at 0, the same value an unset id would have.
        /// </summary>
        private int? _IdExpedienteCGN;

        private int _IdEstadoCGN;

        private int _IdUsuario;

        /// <summary>
        /// Read from the local clock (DateTime.Now, Kind Local) each time an instance is
        /// constructed, so every new model carries its creation moment even if never assigned. A
        /// deserialized instance instead takes the value from the message, or DateTime.MinValue if
        /// the member is absent.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.Now;

        /// <summary>
        /// The request, end and incident dates start as null and stay null until set. Callers must
        /// check HasValue before reading Value, or an InvalidOperationException is thrown.
        /// </summary>
        private DateTime? _FechaSolicitud = default(DateTime?);

        private DateTime? _FechaFin = default(DateTime?);

        private DateTime? _FechaIncidencia = default(DateTime?);

        private string _MotivoIncidencia = "";

        private string _Delegacion = "";

        private string _AbreviaturaDelegacion = "";

        private string _Vertical = "";

        private string _Usuario = "";

        private string _UnidadOperativa = "";

        /// <summary>
        /// Starts as an empty list for constructed instances, so entries can be added straight
        /// away. The getter hands out this same list reference, so changes made through it change
        /// the model.
        /// </summary>
        private List<EntComunicacionCGNSeguimientoModel> _SeguimientosComunicacionCGN = new List<EntComunicacionCGNSeguimientoModel>();

        /// <summary>
        /// Unlike the scalar properties, this carries no column name, only DataMember. The setter
        /// replaces the whole list reference and accepts null, after which callers reading the
        /// getter must handle null.
        /// </summary>
        [DataMember]
        public List<EntComunicacionCGNSeguimientoModel> SeguimientosComunicacionCGN
        {
            set { _SeguimientosComunicacionCGN = value; }
            get { return _SeguimientosComunicacionCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            set { _IdDelegacion = value; }
            get { return _IdDelegacion; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical
        {
            set { _IdVertical = value; }
            get { return _IdVertical; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            set { _IdUnidadOperativa = value; }
            get { return _IdUnidadOperativa; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroOperacion")]
        public string NumeroOperacion
        {
            set { _NumeroOperacion = value; }
            get { return _NumeroOperacion; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdExpediente")]
        public int IdExpediente
        {
            set { _IdExpediente = value; }
            get { return _IdExpediente; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProtocolo")]
        public int IdProtocolo
        {
            set { _IdProtocolo = value; }
            get { return _IdProtocolo; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroExpediente")]
        public string NumeroExpediente
        {
            set { _NumeroExpediente = value; }
            get { return _NumeroExpediente; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroProtocolo")]
        public string NumeroProtocolo
        {
            set { _NumeroProtocolo = value; }
            get { return _NumeroProtocolo; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoEntidadFinanciera")]
        public string CodigoEntidadFinanciera
        {
            set { _CodigoEntidadFinanciera = value; }
            get { return _CodigoEntidadFinanciera; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdExpedienteCGN")]
        public int? IdExpedienteCGN
        {
            set { _IdExpedienteCGN = value; }
            get { return _IdExpedienteCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdEstadoCGN")]
        public int IdEstadoCGN
        {
            set { _IdEstadoCGN = value; }
            get { return _IdEstadoCGN; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUsuario")]
        public int IdUsuario
        {
            set { _IdUsuario = value; }
            get { return _IdUsuario; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion
        {
            set { _FechaCreacion = value; }
            get { return _FechaCreacion; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaSolicitud")]
        public DateTime? FechaSolicitud
        {
            set { _FechaSolicitud = value; }
            get { return _FechaSolicitud; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime? FechaFin
        {
            set { _FechaFin = value; }
            get { return _FechaFin; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaIncidencia")]
        public DateTime? FechaIncidencia
        {
            set { _FechaIncidencia = value; }
            get { return _FechaIncidencia; }
        }

        [DataMember]
        [DataTableColumnAssignation("MotivoIncidencia")]
        public string MotivoIncidencia
        {
            set { _MotivoIncidencia = value; }
            get { return _MotivoIncidencia; }
        }

        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            set { _Delegacion = value; }
            get { return _Delegacion; }
        }

        [DataMember]
        [DataTableColumnAssignation("AbreviaturaDelegacion")]
        public string AbreviaturaDelegacion
        {
            set { _AbreviaturaDelegacion = value; }
            get { return _AbreviaturaDelegacion; }
        }

        [DataMember]
        [DataTableColumnAssignation("Vertical")]
        public string Vertical
        {
            set { _Vertical = value; }
            get { return _Vertical; }
        }

        [DataMember]
        [DataTableColumnAssignation("Usuario")]
        public string Usuario
        {
            set { _Usuario = value; }
            get { return _Usuario; }
        }

        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            set { _UnidadOperativa = value; }
            get { return _UnidadOperativa; }
        }
    }
}
