/*
 * Describes the columns of an invoice control query as a GenericModel subclass that holds one
 * Field object per column instead of plain values. Each Field is built inline from a column-like
 * name, a DbType, an empty string, a display label and a run of flags. Seven of them also get a
 * FilterOrder from 1 to 7. Each Field sits in a private backing field and is exposed through a
 * [DataMember] property whose getter and setter pass the same object straight through. No member
 * here reads or changes what a Field contains.
 */
using System.Runtime.Serialization;
using System.Data;
using Shared.Tipos;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
	/// <summary>
	/// With DataContract, serializers of that kind see only the [DataMember] properties below,
	/// while the Serializable marking applies to serializers that walk instance fields instead.
	/// </summary>
	[DataContract, System.Serializable]
	public class EntControlFacturasPopularRequest:GenericModel
	{

		/// <summary>
		/// All state comes from the field initializers, which run before this body for every
		/// instance, so each new request starts with its own set of Field objects.
		/// </summary>
		public EntControlFacturasPopularRequest(){}


		/// <summary>
		/// Delegacion and EnviadoBanco use a different Field overload, passing a type from
		/// Shared.Tipos and a null where the other Fields pass their last two booleans.
		/// </summary>
		Field _Delegacion = new Field("FACDELEGA", DbType.String, "", "Delegación", false, false, false, false, typeof(TipoDelegacion), null) {FilterOrder=1};
		Field _CodigoExpediente = new Field("FACEXPID", DbType.Int32, "", "Código Expediente", false, false, false, false, false, false);
		/// <summary>
		/// FilterOrder does not follow declaration order: Delegacion 1, Expediente 2, EnviadoBanco
		/// 3, FechaEnvioBanco 4, Factura 5, FechaLiquidacion 6, and Fecha 7 although Fecha is
		/// declared fifth.
		/// </summary>
		Field _Expediente       = new Field("FACNUMEXP", DbType.String, "", "Expediente", false, false, false, false, false, true) {FilterOrder=2};
		/// <summary>
		/// EnviadoBanco is Int16 and is paired with TipoSiNo, while the other Fields with a
		/// FilterOrder are strings or dates.
		/// </summary>
		Field _EnviadoBanco = new Field("EnviadoBanco", DbType.Int16, "", "Enviado Banco", false, false, false, false, typeof(TipoSiNo), null) {FilterOrder=3};
		Field _Fecha = new Field("FACFECHA", DbType.DateTime, "", "Fecha", false, false, false, false, false, true) {FilterOrder=7};

		/// <summary>
		/// ImporteBase, IVA and Total are all DbType.Decimal, and this class holds no arithmetic
		/// linking them.
		/// </summary>
		Field _ImporteBase = new Field("FACBASE", DbType.Decimal, "", "Importe Base", false, false, false, false, false, false);
		Field _IVA = new Field("FACIVA", DbType.Decimal, "", "Iva", false, false, false, false, false, false);
		Field _FechaEnvioBanco = new Field("FACENVBAN", DbType.DateTime, "", "Fecha Enviado Banco", false, false, false, false, false, true) {FilterOrder=4};
		Field _Factura = new Field("FACNUMFAC", DbType.String, "", "Factura", false, false, false, false, false, true) {FilterOrder=5};

		Field _Total = new Field("FACTOTAL", DbType.Decimal, "", "Total", false, false, false, false, false, false);
		/// <summary>
		/// EXPNUMBAN is the same string that the payments model attaches to its ExpedienteCOSMOS
		/// property.
		/// </summary>
		Field _ExpedienteCOSMOS = new Field("EXPNUMBAN", DbType.String, "", "Expediente Cosmos", false, false, false, false, false, false);
		
		/// <summary>
		/// From here on, several Fields use a plain name such as Titular or Territorial instead of
		/// a prefixed code.
		/// </summary>
		Field _Titular = new Field("Titular", DbType.String, "", "Titular", false, false, false, false, false, false);
		Field _FechaEscritura = new Field("EXPFECESC", DbType.DateTime, "", "Fecha Escritura", false, false, false, false, false, false);
		Field _FechaLiquidacion = new Field("EXPFECCER", DbType.DateTime, "", "Fecha Liquidación", false, false, false, false, false, true) {FilterOrder=6};
		
		Field _Territorial = new Field("Territorial", DbType.String, "", "Territorial", false, false, false, false, false, false);
		Field _Regional = new Field("Regional", DbType.String, "", "Regional", false, false, false, false, false, false);
		Field _Oficina = new Field("Oficina", DbType.String, "", "Oficina", false, false, false, false, false, false);

		/// <summary>
		/// These five Fields have no FilterOrder.
		/// </summary>
		Field _TipoDocumento = new Field("TipoDocumento", DbType.String, "", "Tipo Documento", false, false, false, false, false, false);
		Field _Gestion = new Field("Gestion", DbType.Decimal, "", "Gestión", false, false, false, false, false, false);
		Field _CobroHonorarios = new Field("CobroHonorarios", DbType.Decimal, "", "Cobro Honorarios", false, false, false, false, false, false);
		Field _FechaCobroHonorarios = new Field("FechaCobroHonorarios", DbType.DateTime, "", "Fecha Cobro Honorarios", false, false, false, false, false, false);
		Field _ImporteCesion = new Field("ImporteCesion", DbType.Decimal, "", "Importe Cesión", false, false, false, false, false, false);

		/// <summary>
		/// A setter swaps in a whole new Field object rather than copying into the existing one, so
		/// a caller still holding the Field it got earlier from the getter will not see later sets.
		/// </summary>
		[DataMember]	public Field Delegacion { get {return _Delegacion;} set {_Delegacion = value;} }
		[DataMember]	public Field Expediente { get {return _Expediente;} set {_Expediente = value;} }
		[DataMember]	public Field CodigoExpediente { get {return _CodigoExpediente;} set {_CodigoExpediente = value;} }
		[DataMember]	public Field Factura { get {return _Factura;} set {_Factura = value;} }
		[DataMember]	public Field Fecha { get {return _Fecha;} set {_Fecha = value;} }
		[DataMember]	public Field ImporteBase { get {return _ImporteBase;} set {_ImporteBase = value;} }
		[DataMember]	public Field IVA { get {return _IVA;} set {_IVA = value;} }
		[DataMember]	public Field FechaEnvioBanco { get {return _FechaEnvioBanco;} set {_FechaEnvioBanco = value;} }
		[DataMember]	public Field EnviadoBanco { get {return _EnviadoBanco;} set {_EnviadoBanco = value;} }
		[DataMember]	public Field Total { get {return _Total;} set {_Total = value;} }
		[DataMember]	public Field ExpedienteCOSMOS { get {return _ExpedienteCOSMOS;} set {_ExpedienteCOSMOS = value;} }
		[DataMember]	public Field Titular { get {return _Titular;} set {_Titular = value;} }
		[DataMember]	public Field FechaEscritura { get {return _FechaEscritura;} set {_FechaEscritura = value;} }
		[DataMember]	public Field FechaLiquidacion { get {return _FechaLiquidacion;} set {_FechaLiquidacion = value;} }
		[DataMember]	public Field Territorial { get {return _Territorial;} set {_Territorial = value;} }
		[DataMember]	public Field Regional { get {return _Regional;} set {_Regional = value;} }
		[DataMember]	public Field Oficina { get {return _Oficina;} set {_Oficina = value;} }
		/// <summary>
		/// These last properties follow the same pass-through pattern and differ from the lines
		/// above only in spacing.
		/// </summary>
		[DataMember]    public Field TipoDocumento { get {return _TipoDocumento;} set {_TipoDocumento = value;} }
		[DataMember]    public Field Gestion { get {return _Gestion;} set {_Gestion = value;} }
		[DataMember]    public Field CobroHonorarios { get {return _CobroHonorarios;} set {_CobroHonorarios = value;} }
		[DataMember]    public Field FechaCobroHonorarios { get {return _FechaCobroHonorarios;} set { _FechaCobroHonorarios = value; } }
		[DataMember]    public Field ImporteCesion { get {return _ImporteCesion;} set {_ImporteCesion = value;} }
	}
}
