using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.LogsProvider;
using Generic.Logs;
using Generic.Validation;
using Generic.Exceptions;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Clase generada automáticamente en base a la tabla DGTCONCEP
    /// <para>Contiene información de los campos de la tabla y relaciones</para> 	
    /// </summary>
    [DataContract]
	[Serializable]		
    public class EntProtocoloConceptoModel
    {
        #region CONSTRUCTOR 		

		/// <summary>
		/// Plain data holder for one DGTCONCEP row; every field starts at zero or an empty string,
		/// so a freshly built instance never holds null for a mapped column.
		/// </summary>
		public EntProtocoloConceptoModel()
		{

		}

    #endregion         
    #region PROPIEDADES

        /// <summary>
        /// Delegacion, CodigoProtocolo, Codigo and Indice together form the row key, so rows that
        /// share all four collide on save and one line overwrites the other.
        /// </summary>
        private string 	_Delegacion	=	"";	
		/// <summary>	
		/// Campo: CONDELEGA
		///		Nullable: False
		///		Tipo: String
		///		Longitud: 3
 		///		LLave: True
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONDELEGA")]
		public string Delegacion	
		{	
			get { return this._Delegacion; }
			set { this._Delegacion = value; }
		}
		
		/// <summary>
		/// Held as decimal to carry the 15-digit key column whole; an int would overflow once the
		/// code passes Int32.MaxValue.
		/// </summary>
		private decimal  	_CodigoProtocolo	=	0;	
		/// <summary>	
		/// Campo: PROCODINT
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 15
 		///		LLave: True
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("PROCODINT")]
		public decimal CodigoProtocolo	
		{	
			get { return this._CodigoProtocolo; }
			set { this._CodigoProtocolo = value; }
		}
		
		/// <summary>
		/// Int32 here and in the request, though the column length is listed as 16; values beyond
		/// Int32.MaxValue cannot be carried by this property.
		/// </summary>
		private int  	_CodigoExpediente	=	0;	
		/// <summary>	
		/// Campo: CONCODEXP
		///		Nullable: False
		///		Tipo: Int32
		///		Longitud: 16
 		///		LLave: False
 		///		LLaveExterna: True
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONCODEXP")]
		public int CodigoExpediente	
		{	
			get { return this._CodigoExpediente; }
			set { this._CodigoExpediente = value; }
		}
		
		/// <summary>
		/// Part of the key and held as decimal like CodigoProtocolo, so the two must stay the same
		/// type for joins against the breakdown lines.
		/// </summary>
		private decimal  	_Codigo	=	0;	
		/// <summary>	
		/// Campo: CONCODINT
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 15
 		///		LLave: True
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONCODINT")]
		public decimal Codigo	
		{	
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		/// <summary>
		/// Key part that orders or distinguishes several concept lines under one protocol; the
		/// request defaults it to 1.
		/// </summary>
		private decimal  	_Indice	=	0;	
		/// <summary>	
		/// Campo: CONINDEX
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 6
 		///		LLave: True
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONINDEX")]
		public decimal Indice	
		{	
			get { return this._Indice; }
			set { this._Indice = value; }
		}
		
		/// <summary>
		/// Length 5 matches StringLengthValidator(5) in the request; keep both in step if the
		/// column width changes.
		/// </summary>
		private string 	_CodigoTarifaImpuestos	=	"";	
		/// <summary>	
		/// Campo: CODTARINF
		///		Nullable: False
		///		Tipo: String
		///		Longitud: 5
 		///		LLave: False
 		///		LLaveExterna: True
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CODTARINF")]
		public string CodigoTarifaImpuestos	
		{	
			get { return this._CodigoTarifaImpuestos; }
			set { this._CodigoTarifaImpuestos = value; }
		}
		
		private decimal  	_CodigoDocumento	=	0;	
		/// <summary>	
		/// Campo: CODDOCUMT
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 15
 		///		LLave: False
 		///		LLaveExterna: True
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CODDOCUMT")]
		public decimal CodigoDocumento	
		{	
			get { return this._CodigoDocumento; }
			set { this._CodigoDocumento = value; }
		}
		
		/// <summary>
		/// Decimal here but sent as DbType.Double in the request, so a value passed through the
		/// request can lose decimal precision that this model would keep.
		/// </summary>
		private decimal  	_PorcentajeValor	=	0;	
		/// <summary>	
		/// Campo: CONPVALOR
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 7
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONPVALOR")]
		public decimal PorcentajeValor	
		{	
			get { return this._PorcentajeValor; }
			set { this._PorcentajeValor = value; }
		}
		
		/// <summary>
		/// The amount columns from here on are decimal in the model and Double in the request;
		/// changing one side alone changes the rounding on the other.
		/// </summary>
		private decimal  	_BaseImponible	=	0;	
		/// <summary>	
		/// Campo: CONIMPBAS
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONIMPBAS")]
		public decimal BaseImponible	
		{	
			get { return this._BaseImponible; }
			set { this._BaseImponible = value; }
		}
		
		private decimal  	_ValorEscriturado	=	0;	
		/// <summary>	
		/// Campo: CONVALESC
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONVALESC")]
		public decimal ValorEscriturado	
		{	
			get { return this._ValorEscriturado; }
			set { this._ValorEscriturado = value; }
		}
		
		private decimal  	_InteresesDemora	=	0;	
		/// <summary>	
		/// Campo: CONINTDEM
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONINTDEM")]
		public decimal InteresesDemora	
		{	
			get { return this._InteresesDemora; }
			set { this._InteresesDemora = value; }
		}
		
		private decimal  	_InteresesOrdinarios	=	0;	
		/// <summary>	
		/// Campo: CONINTORD
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONINTORD")]
		public decimal InteresesOrdinarios	
		{	
			get { return this._InteresesOrdinarios; }
			set { this._InteresesOrdinarios = value; }
		}
		
		private decimal  	_CostasYGastos	=	0;	
		/// <summary>	
		/// Campo: CONCOSGAS
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONCOSGAS")]
		public decimal CostasYGastos	
		{	
			get { return this._CostasYGastos; }
			set { this._CostasYGastos = value; }
		}
		
		private string 	_TarifaGlobal	=	"";	
		/// <summary>	
		/// Campo: CONTARIFA
		///		Nullable: False
		///		Tipo: String
		///		Longitud: 5
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONTARIFA")]
		public string TarifaGlobal	
		{	
			get { return this._TarifaGlobal; }
			set { this._TarifaGlobal = value; }
		}
		
		/// <summary>
		/// This is the only amount-like field typed double in the model, matching the Double type
		/// listed for CONPORCEN.
		/// </summary>
		private double  	_TarifaPorcentajeTipo	=	0;	
		/// <summary>	
		/// Campo: CONPORCEN
		///		Nullable: False
		///		Tipo: Double
		///		Longitud: 3
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONPORCEN")]
		public double TarifaPorcentajeTipo	
		{	
			get { return this._TarifaPorcentajeTipo; }
			set { this._TarifaPorcentajeTipo = value; }
		}
		
		private decimal  	_ImporteHacienda	=	0;	
		/// <summary>	
		/// Campo: CONIMPHAC
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONIMPHAC")]
		public decimal ImporteHacienda	
		{	
			get { return this._ImporteHacienda; }
			set { this._ImporteHacienda = value; }
		}
		
		private decimal  	_ImporteNotario	=	0;	
		/// <summary>	
		/// Campo: CONNOTARI
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONNOTARI")]
		public decimal ImporteNotario	
		{	
			get { return this._ImporteNotario; }
			set { this._ImporteNotario = value; }
		}
		
		private decimal  	_ImporteRegistro	=	0;	
		/// <summary>	
		/// Campo: CONREGIST
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONREGIST")]
		public decimal ImporteRegistro	
		{	
			get { return this._ImporteRegistro; }
			set { this._ImporteRegistro = value; }
		}
		
		private decimal  	_ImporteGestion	=	0;	
		/// <summary>	
		/// Campo: CONGESTIO
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONGESTIO")]
		public decimal ImporteGestion	
		{	
			get { return this._ImporteGestion; }
			set { this._ImporteGestion = value; }
		}
		
		private decimal  	_ImporteIvaGestion	=	0;	
		/// <summary>	
		/// Campo: CONIVAGES
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONIVAGES")]
		public decimal ImporteIvaGestion	
		{	
			get { return this._ImporteIvaGestion; }
			set { this._ImporteIvaGestion = value; }
		}
		
		private decimal  	_ImporteOtros	=	0;	
		/// <summary>	
		/// Campo: CON_OTROS
		///		Nullable: False
		///		Tipo: Decimal
		///		Longitud: 13
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CON_OTROS")]
		public decimal ImporteOtros	
		{	
			get { return this._ImporteOtros; }
			set { this._ImporteOtros = value; }
		}
		
		/// <summary>
		/// Length 30 matches StringLengthValidator(30) in the request.
		/// </summary>
		private string 	_NumeroBanco	=	"";	
		/// <summary>	
		/// Campo: CONNUMBAN
		///		Nullable: False
		///		Tipo: String
		///		Longitud: 30
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONNUMBAN")]
		public string NumeroBanco	
		{	
			get { return this._NumeroBanco; }
			set { this._NumeroBanco = value; }
		}
		
		/// <summary>
		/// Length-1 column; values must stay within a single digit to fit.
		/// </summary>
		private int  	_TipoTarifa	=	0;	
		/// <summary>	
		/// Campo: CONTIPTAR
		///		Nullable: False
		///		Tipo: Int32
		///		Longitud: 1
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONTIPTAR")]
		public int TipoTarifa	
		{	
			get { return this._TipoTarifa; }
			set { this._TipoTarifa = value; }
		}
		
		private int  	_CodigoTipoImpositivo	=	0;	
		/// <summary>	
		/// Campo: CONTIPIMT
		///		Nullable: False
		///		Tipo: Int32
		///		Longitud: 1
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]		
		[DataTableColumnAssignation("CONTIPIMT")]
		public int CodigoTipoImpositivo	
		{	
			get { return this._CodigoTipoImpositivo; }
			set { this._CodigoTipoImpositivo = value; }
		}
		
		/// <summary>
		/// Left at 0 here, while the request defaults it to DBNull, so code that maps between the
		/// two must treat 0 and null alike or the row changes on a round trip.
		/// </summary>
		private int  	_CodigoFincaRegistral	=	0;	
		/// <summary>	
		/// Campo: CONREGID
		///		Nullable: False
		///		Tipo: Int32
		///		Longitud: 9
 		///		LLave: False
 		///		LLaveExterna: False
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("CONREGID")]
		public int CodigoFincaRegistral	
		{	
			get { return this._CodigoFincaRegistral; }
			set { this._CodigoFincaRegistral = value; }
		}

		// Relaciones de Entidades
		// Relaciones a 1
		// Desde Entidad: CONCEPTO_LIQUIDACION Local: CODTARINF, Delegacion, CODDOCUMT, PROCODINT, CONCODEXP Foreign: CLICODINT, Delegacion, DOCCODINT, PROCODINT, PROCODEXP
		// Coleccione:
		private List<EntProtocoloConceptoDesgloseModel>  _ProtocoloConceptoDesglose	=new List<EntProtocoloConceptoDesgloseModel> ();	
		/// <summary>
		/// Breakdown lines of this concept; created non-null, but a caller can replace it with null
		/// through the setter.
		/// </summary>
		[DataMember]
		public List<EntProtocoloConceptoDesgloseModel> ProtocoloConceptoDesglose
		{
            get { return this._ProtocoloConceptoDesglose; }
            set { this._ProtocoloConceptoDesglose = value; }
		}
		
		#endregion

    }
}
