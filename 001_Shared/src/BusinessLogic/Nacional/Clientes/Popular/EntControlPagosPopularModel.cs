/*
 * Carries one record of payment values (codes, amounts, dates and texts) as plain typed
 * properties, each backed by a private field with a default. Every property is a pass-through
 * carrying [DataMember] plus a DataTableColumnAssignation string with a column-like key that often
 * differs from the property name. Unlike the invoice request it does not derive from GenericModel
 * and stores native values instead of Field objects. No member validates, converts or computes
 * anything, so whatever a caller assigns is returned unchanged.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
	/// <summary>
	/// DataContract serializers use only the [DataMember] properties, while Serializable covers
	/// serializers that work on the private fields.
	/// </summary>
	[DataContract, Serializable]
	public class EntControlPagosPopularModel
	{
		/// <summary>
		/// Defaults come entirely from the field initializers and from language
		/// zero-initialization.
		/// </summary>
		public EntControlPagosPopularModel(){}

		/// <summary>
		/// Strings start as empty rather than null, so a fresh instance returns "" for any text
		/// property until a caller assigns null explicitly.
		/// </summary>
		private string _Delegacion = "";
		private int _CodigoPago = 0;
		private int _CodigoLineaPago = 0;
		private string _TipoPago = "";
		/// <summary>
		/// DateTime cannot be null, so any date never assigned reads back as DateTime.MinValue, and
		/// code comparing dates has to treat that value as unset.
		/// </summary>
		private DateTime _FechaPago = DateTime.MinValue;
		private Decimal _Importe = 0;
		private DateTime _FechaNotificacion = DateTime.MinValue;
		/// <summary>
		/// PagoNotificado is an int rather than a bool and starts at 0.
		/// </summary>
		private int _PagoNotificado = 0;
		/// <summary>
		/// Ints without an initializer, such as this one and the protocol codes, still start at 0,
		/// just like the ints initialized explicitly.
		/// </summary>
		private int _CodigoExpediente;
		private string _Expediente  = "";
		private string _Estado = "";
		private string _Titular = "";
		private int _CodigoProtocolo;
		private string _Protocolo = "";
		private DateTime _FechaFirma = DateTime.MinValue;
		private int _CodigoProtocoloNotario;
		private int _CodigoProtocoloRegistro;
		private int _CodigoProtocoloHacienda;
		private string _Documento = "";
		private string _Asiento = "";
		private string _Diario = "";
		private DateTime _FechaConsolidacion = DateTime.MinValue;
		private DateTime _FechaVencimientoRegistro = DateTime.MinValue;
		/// <summary>
		/// BaseImponible and Importe are both decimal, and nothing here relates one to the other.
		/// </summary>
		private Decimal _BaseImponible = 0;
		private string _ExpedienteCOSMOS = "";
		private string _Tipo = "";
		private DateTime _FechaPresentacionRegistro = DateTime.MinValue;
		private DateTime _FechaInscripcion = DateTime.MinValue;
		private DateTime _FechaSalidaRegistro = DateTime.MinValue;
		private int _CodigoFichero;
		private string _NombreFichero = "";
		private int _CodigoFicheroAnterior;
		private string _UsuarioCreacion = "";
		private DateTime _LimitePagoHacienda = DateTime.MinValue;
		private string _Registro = "";
		private int _SubidaFacturaDG = 0;


		/// <summary>
		/// Each attribute string is written separately from its property, so renaming a property
		/// leaves its string untouched, for example Delegacion stays tagged PAGDELEGA.
		/// </summary>
		[DataMember, DataTableColumnAssignation("PAGDELEGA")] public string Delegacion { get {return _Delegacion;} set {_Delegacion = value;} }
		[DataMember, DataTableColumnAssignation("PAGID")] public int CodigoPago { get {return _CodigoPago;} set {_CodigoPago = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINID")] public int CodigoLineaPago { get {return _CodigoLineaPago;} set {_CodigoLineaPago = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINDES")] public string TipoPago { get {return _TipoPago;} set {_TipoPago = value;} }
		[DataMember, DataTableColumnAssignation("PAGFECCRE")] public DateTime FechaPago { get {return _FechaPago;} set {_FechaPago = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINTOT")] public Decimal Importe { get {return _Importe;} set {_Importe = value;} }
		/// <summary>
		/// UsuarioCreacion sits between Importe and FechaNotificacion here but is declared last
		/// among the fields; without an Order on DataMember, data contract serialization sorts
		/// members by name, so this position has no effect on the wire.
		/// </summary>
		[DataMember, DataTableColumnAssignation("Usuario")] public string UsuarioCreacion { get {return _UsuarioCreacion;} set {_UsuarioCreacion = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINFNO")] public DateTime FechaNotificacion { get {return _FechaNotificacion;} set {_FechaNotificacion = value;} }
		/// <summary>
		/// Notificado, Usuario and a few other tags use a plain word instead of a prefixed code.
		/// </summary>
		[DataMember, DataTableColumnAssignation("Notificado")] public int PagoNotificado { get {return _PagoNotificado;} set {_PagoNotificado = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINEXPID")] public int CodigoExpediente { get {return _CodigoExpediente;} set {_CodigoExpediente = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINEXP")] public string Expediente  { get {return _Expediente;} set {_Expediente = value;} }
		[DataMember, DataTableColumnAssignation("EXPESTAT")] public string Estado { get {return _Estado;} set {_Estado = value;} }
		[DataMember, DataTableColumnAssignation("EXPCLINOM")] public string Titular { get {return _Titular;} set {_Titular = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINPROID")] public int CodigoProtocolo { get {return _CodigoProtocolo;} set {_CodigoProtocolo = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINPRO")] public string Protocolo { get {return _Protocolo;} set {_Protocolo = value;} }
		[DataMember, DataTableColumnAssignation("PROFECESC")] public DateTime FechaFirma { get {return _FechaFirma;} set {_FechaFirma = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINNOTID")] public int CodigoProtocoloNotario { get {return _CodigoProtocoloNotario;} set {_CodigoProtocoloNotario = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINREGID")] public int CodigoProtocoloRegistro { get {return _CodigoProtocoloRegistro;} set {_CodigoProtocoloRegistro = value;} }
		[DataMember, DataTableColumnAssignation("PAGLINHACID")] public int CodigoProtocoloHacienda { get {return _CodigoProtocoloHacienda;} set {_CodigoProtocoloHacienda = value;} }
		[DataMember, DataTableColumnAssignation("DOCDESCRI")] public string Documento { get {return _Documento;} set {_Documento = value;} }
		[DataMember, DataTableColumnAssignation("PRONUMASI")] public string Asiento { get {return _Asiento;} set {_Asiento = value;} }
		[DataMember, DataTableColumnAssignation("PRONUMDIA")] public string Diario { get {return _Diario;} set {_Diario = value;} }
		[DataMember, DataTableColumnAssignation("FechaConsolidacion")] public DateTime FechaConsolidacion { get {return _FechaConsolidacion;} set {_FechaConsolidacion = value;} }
		[DataMember, DataTableColumnAssignation("PROVTOREG")] public DateTime FechaVencimientoRegistro { get {return _FechaVencimientoRegistro;} set {_FechaVencimientoRegistro = value;} }
		/// <summary>
		/// BaseImponible is tagged CONIMPBAS, a prefix unlike the PAG and EXP codes around it.
		/// </summary>
		[DataMember, DataTableColumnAssignation("CONIMPBAS")] public Decimal BaseImponible { get {return _BaseImponible;} set {_BaseImponible = value;} }
		/// <summary>
		/// EXPNUMBAN also appears on the invoice request's ExpedienteCOSMOS Field.
		/// </summary>
		[DataMember, DataTableColumnAssignation("EXPNUMBAN")] public string ExpedienteCOSMOS { get {return _ExpedienteCOSMOS;} set {_ExpedienteCOSMOS = value;} }
		/// <summary>
		/// Tipo is a string tagged Porcentaje, so its value stays text and nothing here parses it
		/// as a number.
		/// </summary>
		[DataMember, DataTableColumnAssignation("Porcentaje")] public string Tipo { get {return _Tipo;} set {_Tipo = value;} }
		[DataMember, DataTableColumnAssignation("PROENTREG")] public DateTime FechaPresentacionRegistro { get {return _FechaPresentacionRegistro;} set {_FechaPresentacionRegistro = value;} }
		[DataMember, DataTableColumnAssignation("REGFECINC")] public DateTime FechaInscripcion { get {return _FechaInscripcion;} set {_FechaInscripcion = value;} }
		[DataMember, DataTableColumnAssignation("PROSALREG")] public DateTime FechaSalidaRegistro { get {return _FechaSalidaRegistro;} set {_FechaSalidaRegistro = value;} }
		[DataMember, DataTableColumnAssignation("FICCODFIC")] public int CodigoFichero { get {return _CodigoFichero;} set {_CodigoFichero = value;} }
		[DataMember, DataTableColumnAssignation("FVINOMFIC")] public string NombreFichero { get {return _NombreFichero;} set {_NombreFichero = value;} }
		[DataMember, DataTableColumnAssignation("FICCODFIC")] public int CodigoFicheroAnterior { get {return _CodigoFicheroAnterior;} set {_CodigoFicheroAnterior = value;} }
		/// <summary>
		/// LimitePagoHacienda is tagged HACFECLIM and defaults to DateTime.MinValue like every
		/// other date.
		/// </summary>
		[DataMember, DataTableColumnAssignation("HACFECLIM")] public DateTime LimitePagoHacienda { get {return _LimitePagoHacienda;} set {_LimitePagoHacienda = value;} }
		[DataMember, DataTableColumnAssignation("Registro")] public string Registro { get {return _Registro;} set {_Registro = value;} }
		/// <summary>
		/// SubidaFacturaDG is an int that starts at 0.
		/// </summary>
		[DataMember, DataTableColumnAssignation("SubidaFacturaDG")] public int SubidaFacturaDG { get {return _SubidaFacturaDG;} set {_SubidaFacturaDG = value;} }
	}
}
