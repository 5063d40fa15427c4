/*
 * Holds one tax request as a plain data carrier: a flat set of identifiers, dates, amounts and
 * display strings, plus two child lists of participants and assets. The class has no logic. Every
 * property reads or writes its own private field without validation or recalculation, so
 * consistency between related values is left to the code that fills it. Each scalar property is
 * marked for data-contract serialization and tagged with a DataTableColumnAssignation string equal
 * to its own name. The two lists carry only the serialization mark.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// DataContract limits DataContractSerializer to the members marked DataMember, while
    /// Serializable lets BinaryFormatter-style serializers copy every private field. Adding a field
    /// therefore affects the two paths differently unless its property is also marked.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class EntImpuestoModel : IDocumentacion
    {
        /// <summary>
        /// Field initializers give a freshly constructed instance defaults such as 0, "" and empty
        /// lists. DataContractSerializer builds objects without running constructors or
        /// initializers, so members missing from incoming data stay at CLR defaults: strings are
        /// null and lists are null.
        /// </summary>
        private int _Id = 0;
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdUsuario = 0;
        private int _IdEstadoPeticion = 0;
        /// <summary>
        /// Strings start as "" so a new instance returns empty text rather than null. Any setter
        /// still accepts null and stores it unchanged.
        /// </summary>
        private string _IdReferencia = "";
        private string _Expediente = "";
        /// <summary>
        /// DateTime.MinValue marks an unset creation date, because this field is not nullable. The
        /// other dates below are nullable and use null for the same purpose.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime? _FechaSolicitud = null;
        private DateTime? _FechaRecepcion = null;
        private DateTime? _FechaIncidencia = null;
        private string _MotivoIncidencia = "";
        private string _IdentificadorExterno = "";
        private int _IdTipoMovimiento = 0;
        /// <summary>
        /// Nullable ints here and in _IdNotario let "no subtype" or "no notary" be stored as null.
        /// The other Id fields cannot, so their absence shows up only as 0.
        /// </summary>
        private int? _IdSubtipoMovimiento = null;
        private int _IdAdministracionPublica = 0;
        private DateTime? _FechaDevengo = null;
        private int? _IdNotario = null;
        /// <summary>
        /// The identifier contains ñ. The DataMember element name and the attribute string both
        /// carry that character exactly, so anything matching them by text must use the same
        /// spelling.
        /// </summary>
        private int _AñoProtocolo = 0;
        private string _NumeroProtocolo = "";
        /// <summary>
        /// Held as an int rather than a bool, and no range is enforced. Any integer a caller or
        /// data source supplies is kept as given.
        /// </summary>
        private int _Complementaria = 0;
        private string _NumeroPresentacionComplementaria = "";
        private DateTime? _FechaPresentacionComplementaria = null;
        private decimal? _ImporteComplementaria = null;
        /// <summary>
        /// BaseImponible and TotalIngresar are non-nullable and default to 0, while the
        /// intermediate amounts between them are nullable. A zero base or total cannot be told
        /// apart from one never set.
        /// </summary>
        private decimal _BaseImponible = 0;
        private decimal? _PorcentajeReduccion = null;
        private decimal? _ImporteReduccion = null;
        private decimal? _BaseLiquidable = null;
        private decimal? _TipoImpositivo = null;
        private decimal? _Cuota = null;
        private decimal? _PorcentajeBonificacion = null;
        private decimal? _ImporteBonificacion = null;
        private decimal? _Recargo = null;
        private decimal? _Interes = null;
        /// <summary>
        /// Nothing in the class derives this total from the base, reductions, quota, surcharge or
        /// interest. For example, setting BaseImponible to 1000 leaves TotalIngresar at its
        /// previous value.
        /// </summary>
        private decimal _TotalIngresar = 0;
        private string _IBAN = "";
        private string _ExpedienteExterno = "";
        private int _TipoExpediente = 0;

        /// <summary>
        /// Both values are ints like Complementaria, with no check that they are 0 or 1 or that
        /// they are not both set.
        /// </summary>
        private int _Exento = 0;
        private int _NoSujeto = 0;
        private string _Documento = "";

        /// <summary>
        /// These display strings sit alongside the matching Id fields (for example, Vertical next
        /// to IdVertical) but are stored independently. Changing an Id does not update its text,
        /// and vice versa.
        /// </summary>
        private string _Vertical = "";
        private string _Usuario = "";
        private string _UsuarioEmail = "";
        private string _UnidadOperativa = "";
        private string _TipoMovimiento = "";
        private string _SubtipoMovimiento = "";
        private string _AdministracionPublica = "";
        private string _Notario = "";
        private string _NotarioDocumentoIdentificativo = "";
        private string _NotarioTipoDocumentoIdentificativo = "";

        /// <summary>
        /// Both child lists are created empty per instance, so a new object never shares lists with
        /// another. The setters replace the whole reference, so assigning null or a shared list is
        /// possible.
        /// </summary>
        private List<EntImpuestoIntervinienteModel> _Intervinientes = new List<EntImpuestoIntervinienteModel>();
        private List<EntImpuestoBienModel> _Bienes = new List<EntImpuestoBienModel>();

        /// <summary>
        /// The constructor does nothing beyond the field initializers. It is not invoked during
        /// data-contract deserialization.
        /// </summary>
        public EntImpuestoModel()
            : base()
        {
        }
        /// <summary>
        /// No DataMember sets Name, Order or IsRequired. Element names therefore follow the
        /// property names, missing elements are accepted, and DataContractSerializer writes the
        /// members in alphabetical order rather than declaration order.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical { get { return _IdVertical; } set { _IdVertical = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa { get { return _IdUnidadOperativa; } set { _IdUnidadOperativa = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdUsuario")]
        public int IdUsuario { get { return _IdUsuario; } set { _IdUsuario = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdEstadoPeticion")]
        public int IdEstadoPeticion { get { return _IdEstadoPeticion; } set { _IdEstadoPeticion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdReferencia")]
        public string IdReferencia { get { return _IdReferencia; } set { _IdReferencia = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaSolicitud")]
        public DateTime? FechaSolicitud { get { return _FechaSolicitud; } set { _FechaSolicitud = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaRecepcion")]
        public DateTime? FechaRecepcion { get { return _FechaRecepcion; } set { _FechaRecepcion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaIncidencia")]
        public DateTime? FechaIncidencia { get { return _FechaIncidencia; } set { _FechaIncidencia = value; } }
        [DataMember()]
        [DataTableColumnAssignation("MotivoIncidencia")]
        public string MotivoIncidencia { get { return _MotivoIncidencia; } set { _MotivoIncidencia = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdentificadorExterno")]
        public string IdentificadorExterno { get { return _IdentificadorExterno; } set { _IdentificadorExterno = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdTipoMovimiento")]
        public int IdTipoMovimiento { get { return _IdTipoMovimiento; } set { _IdTipoMovimiento = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdSubtipoMovimiento")]
        public int? IdSubtipoMovimiento { get { return _IdSubtipoMovimiento; } set { _IdSubtipoMovimiento = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdAdministracionPublica")]
        public int IdAdministracionPublica { get { return _IdAdministracionPublica; } set { _IdAdministracionPublica = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaDevengo")]
        public DateTime? FechaDevengo { get { return _FechaDevengo; } set { _FechaDevengo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IdNotario")]
        public int? IdNotario { get { return _IdNotario; } set { _IdNotario = value; } }
        /// <summary>
        /// The attribute string must stay identical to the property name here as elsewhere.
        /// Renaming one without the other breaks any lookup that pairs them.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("AñoProtocolo")]
        public int AñoProtocolo { get { return _AñoProtocolo; } set { _AñoProtocolo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("NumeroProtocolo")]
        public string NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Complementaria")]
        public int Complementaria { get { return _Complementaria; } set { _Complementaria = value; } }
        [DataMember()]
        [DataTableColumnAssignation("NumeroPresentacionComplementaria")]
        public string NumeroPresentacionComplementaria { get { return _NumeroPresentacionComplementaria; } set { _NumeroPresentacionComplementaria = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FechaPresentacionComplementaria")]
        public DateTime? FechaPresentacionComplementaria { get { return _FechaPresentacionComplementaria; } set { _FechaPresentacionComplementaria = value; } }
        [DataMember()]
        [DataTableColumnAssignation("ImporteComplementaria")]
        public decimal? ImporteComplementaria { get { return _ImporteComplementaria; } set { _ImporteComplementaria = value; } }
        /// <summary>
        /// This setter stores the value as given. It does not touch BaseLiquidable,
        /// ImporteReduccion or Cuota, so a caller changing the base must update those itself.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("BaseImponible")]
        public decimal BaseImponible { get { return _BaseImponible; } set { _BaseImponible = value; } }
        [DataMember()]
        [DataTableColumnAssignation("PorcentajeReduccion")]
        public decimal? PorcentajeReduccion { get { return _PorcentajeReduccion; } set { _PorcentajeReduccion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("ImporteReduccion")]
        public decimal? ImporteReduccion { get { return _ImporteReduccion; } set { _ImporteReduccion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("BaseLiquidable")]
        public decimal? BaseLiquidable { get { return _BaseLiquidable; } set { _BaseLiquidable = value; } }
        [DataMember()]
        [DataTableColumnAssignation("TipoImpositivo")]
        public decimal? TipoImpositivo { get { return _TipoImpositivo; } set { _TipoImpositivo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Cuota")]
        public decimal? Cuota { get { return _Cuota; } set { _Cuota = value; } }
        [DataMember()]
        [DataTableColumnAssignation("PorcentajeBonificacion")]
        public decimal? PorcentajeBonificacion { get { return _PorcentajeBonificacion; } set { _PorcentajeBonificacion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("ImporteBonificacion")]
        public decimal? ImporteBonificacion { get { return _ImporteBonificacion; } set { _ImporteBonificacion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Recargo")]
        public decimal? Recargo { get { return _Recargo; } set { _Recargo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Interes")]
        public decimal? Interes { get { return _Interes; } set { _Interes = value; } }
        /// <summary>
        /// A caller reading this should not assume it equals any combination of the nullable
        /// amounts above, since the class never computes or checks it.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TotalIngresar")]
        public decimal TotalIngresar { get { return _TotalIngresar; } set { _TotalIngresar = value; } }
        [DataMember()]
        [DataTableColumnAssignation("IBAN")]
        public string IBAN { get { return _IBAN; } set { _IBAN = value; } }
        /// <summary>
        /// Only text is held here; no lookup from IdVertical fills it.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Vertical")]
        public string Vertical { get { return _Vertical; } set { _Vertical = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Usuario")]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }
        [DataMember()]
        [DataTableColumnAssignation("UsuarioEmail")]
        public string UsuarioEmail { get { return _UsuarioEmail; } set { _UsuarioEmail = value; } }
        [DataMember()]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa { get { return _UnidadOperativa; } set { _UnidadOperativa = value; } }
        [DataMember()]
        [DataTableColumnAssignation("TipoMovimiento")]
        public string TipoMovimiento { get { return _TipoMovimiento; } set { _TipoMovimiento = value; } }
        [DataMember()]
        [DataTableColumnAssignation("SubtipoMovimiento")]
        public string SubtipoMovimiento { get { return _SubtipoMovimiento; } set { _SubtipoMovimiento = value; } }
        [DataMember()]
        [DataTableColumnAssignation("AdministracionPublica")]
        public string AdministracionPublica { get { return _AdministracionPublica; } set { _AdministracionPublica = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Notario")]
        public string Notario { get { return _Notario; } set { _Notario = value; } }
        [DataMember()]
        [DataTableColumnAssignation("NotarioDocumentoIdentificativo")]
        public string NotarioDocumentoIdentificativo { get { return _NotarioDocumentoIdentificativo; } set { _NotarioDocumentoIdentificativo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("NotarioTipoDocumentoIdentificativo")]
        public string NotarioTipoDocumentoIdentificativo { get { return _NotarioTipoDocumentoIdentificativo; } set { _NotarioTipoDocumentoIdentificativo = value; } }

        /// <summary>
        /// This list has no DataTableColumnAssignation, so it is filled separately from the scalar
        /// values that carry the attribute. The getter returns the live list, and callers mutate it
        /// in place.
        /// </summary>
        [DataMember()]
        public List<EntImpuestoIntervinienteModel> Intervinientes { get { return _Intervinientes; } set { _Intervinientes = value; } }

        /// <summary>
        /// The same live-list behaviour applies as for Intervinientes. After data-contract
        /// deserialization this list is null rather than empty if the data lacks it.
        /// </summary>
        [DataMember()]
        public List<EntImpuestoBienModel> Bienes { get { return _Bienes; } set { _Bienes = value; } }

        /// <summary>
        /// Declared after the lists, but because the serializer orders members alphabetically, this
        /// position does not change where the value appears on the wire.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ExpedienteExterno")]
        public string ExpedienteExterno { get { return _ExpedienteExterno; } set { _ExpedienteExterno = value; } }
        [DataMember()]
        [DataTableColumnAssignation("TipoExpediente")]
        public int TipoExpediente { get { return _TipoExpediente; } set { _TipoExpediente = value; } }

        /// <summary>
        /// Serialized as a plain integer, so receivers see whatever number was stored, not a
        /// normalized flag.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Exento")]
        public int Exento { get { return _Exento; } set { _Exento = value; } }
        [DataMember()]
        [DataTableColumnAssignation("NoSujeto")]
        public int NoSujeto { get { return _NoSujeto; } set { _NoSujeto = value; } }
        /// <summary>
        /// Stored as a string with "" by default. Its content and format are not interpreted
        /// anywhere in the class.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Documento")]
        public string Documento { get { return _Documento; } set { _Documento = value; } }
    }


}
