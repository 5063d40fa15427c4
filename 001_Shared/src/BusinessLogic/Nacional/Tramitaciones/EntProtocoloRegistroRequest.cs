/*
 * Maps one row of the DGTREGPRO table, plus several columns read from the joined DGTREGIST table,
 * onto a GenericModel in which each column is a Field built from a column name, a DbType, a table
 * name and a display label. Public properties expose these Field objects and carry DataMember and
 * validator attributes, so the values travel through data contract serialization and are checked
 * by the validators declared on each property. The default constructor records how DGTREGPRO joins
 * DGTREGIST by adding one Relation to the inherited RelationList, matching DGTREGPRO.REGCODREG
 * against the DGTREGIST REGNUMINT column. Four lists hold child request entities of types
 * EntProtocoloPagoRegistroRequest, EntProtocoloSubsanacionRequest, EntRenovacionRequest and
 * EntObservacionesExpedienteRequest. Binary serialization runs through GetObjectData and the
 * protected constructor, and both pass the work to GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Generic.Exceptions;
using Generic.ModeledBusiness;
using Generic;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
	/// <summary>
	/// Capa de Entidad de negocio para la tabla DGTREGPRO.
	/// </summary>
	[DataContract()]
	[Serializable()]
	public class EntProtocoloRegistroRequest : GenericModel
	{
		#region Miembros
		/// <summary>
		/// Only the first three fields (Delegacion, Codigo, CodigoProtocolo) set any of the four
		/// trailing boolean flags to true. Every other DGTREGPRO field passes false for all four
		/// flags.
		/// </summary>
		Field _Delegacion = new Field(@"REGDELEGA", DbType.String, @"DGTREGPRO", @"Delegación", false, true, false, true);
		Field _Codigo = new Field(@"REGCODINT", DbType.Int32, @"DGTREGPRO", @"Código", false, true, true, true);
		Field _CodigoProtocolo = new Field(@"PROCODINT", DbType.Int32, @"DGTREGPRO", @"código Protocolo", false, false, false, true);
		Field _FechaVencimientoDiario = new Field(@"PROVTODIR", DbType.DateTime, @"DGTREGPRO", @"Fecha Vencimiento Diario", false, false, false, false);
		Field _FechaConsolidacionDiario = new Field(@"PROCONSOL", DbType.DateTime, @"DGTREGPRO", @"Fecha Consolidación Diario", false, false, false, false);
		Field _NumeroAsiento = new Field(@"PRONUMASI", DbType.String, @"DGTREGPRO", @"Número de Asiento", false, false, false, false);
		Field _FechaVencimientoRegistro = new Field(@"PROVTOREG", DbType.DateTime, @"DGTREGPRO", @"Fecha Vencimiento Registro", false, false, false, false);
		Field _FechaVencimientoSegundoRegistro = new Field(@"PROSEGREG", DbType.DateTime, @"DGTREGPRO", @"Fecha Vencimiento Segundo Registro", false, false, false, false);
		Field _FechaEntradaRegistro = new Field(@"PROENTREG", DbType.DateTime, @"DGTREGPRO", @"Fecha Entrada Registro", false, false, false, false);
		Field _FechaSalidaRegistro = new Field(@"PROSALREG", DbType.DateTime, @"DGTREGPRO", @"Fecha Salida Registro", false, false, false, false);
		Field _ImporteTotal = new Field(@"REGTOTAL", DbType.Double, @"DGTREGPRO", @"Importe Total", false, false, false, false);
		Field _FechaInscripcion = new Field(@"REGFECINC", DbType.DateTime, @"DGTREGPRO", @"Fecha Inscripción", false, false, false, false);
		Field _CodigoFincaRegistro = new Field(@"NOTREGID", DbType.Int32, @"DGTREGPRO", @"Código Ficha Registro", false, false, false, false);
		Field _FechaRetornoDiario = new Field(@"PRORETDIR", DbType.DateTime, @"DGTREGPRO", @"Fecha Retorno Diario", false, false, false, false);
		Field _FechaCalificacion = new Field(@"REGFECCAL", DbType.DateTime, @"DGTREGPRO", @"Fecha Calificación", false, false, false, false);
		Field _CodigoRegistro = new Field(@"REGCODREG", DbType.Int32, @"DGTREGPRO", @"Código Registro", false, false, false, false);
		Field _PresentacionTelematica = new Field(@"REGPRETEL", DbType.Int32, @"DGTREGPRO", @"Tipo Presentación Telemática", false, false, false, false);
		Field _FechaConsolidacionSalidaNotaria = new Field(@"PROCONNOT", DbType.DateTime, @"DGTREGPRO", @"Fecha Consolidación Salida Notaría", false, false, false, false);
		Field _Localizador = new Field(@"REGLOCALI", DbType.String, @"DGTREGPRO", @"Localizador", false, false, false, false);
		Field _FechaExportacionA9 = new Field(@"REGFECEXP", DbType.DateTime, @"DGTREGPRO", @"Fecha Exportación A9", false, false, false, false);
		Field _ReferenciaA9 = new Field(@"REGREFEA9", DbType.String, @"DGTREGPRO", @"Referencia A9", false, false, false, false);
		/// <summary>
		/// This is the only field built with six trailing booleans instead of four, so it goes
		/// through a different Field constructor overload than its neighbours. All six flags are
		/// false.
		/// </summary>
		Field _FacturaRegistroCondonada = new Field(@"REGFACCON", DbType.Int32, @"DGTREGPRO", @"Factura Registro Condonada", false, false, false, false, false, false);
		Field _NumeroDiario = new Field(@"PRONUMDIA", DbType.String, @"DGTREGPRO", @"Número de Diario", false, false, false, false);
		Field _NumeroEntrada = new Field(@"REGNUMENT", DbType.String, @"DGTREGPRO", @"Número entrada", false, false, false, false);
		Field _AnyoEntrada = new Field(@"REGANYENT", DbType.String, @"DGTREGPRO", @"Año entrada", false, false, false, false);
		Field _IdTramite = new Field(@"REGIDTRA", DbType.Int32, @"DGTREGPRO", @"Id interno Id tramite", false, false, false, false);
		Field _IdTramiteNumero = new Field(@"REGNUMTRA", DbType.String, @"DGTREGPRO", @"Id tramite (número)", false, false, false, false);

		/// <summary>
		/// The column name is built as the DGTREGIST table value, a dot and REGNOMBRE, so it stays
		/// qualified with its table when DGTREGPRO and DGTREGIST are read together. NumeroRegistro
		/// on the next line follows the same pattern with REGNUMREG.
		/// </summary>
		Field _NombreRegistro = new Field(String.Format(@"{0}.{1}", TipoTablaBD.DGTREGIST, @"REGNOMBRE"), System.Data.DbType.String, TipoTablaBD.DGTREGIST, @"Nombre Registro",false, false, false, false);
		Field _NumeroRegistro = new Field(String.Format(@"{0}.{1}", TipoTablaBD.DGTREGIST, @"REGNUMREG"), System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, @"Número Registro", false, false, false, false);
		/// <summary>
		/// REGINEPOB, REGINEPRO and REGCODPOS pass bare column names but still name DGTREGIST as
		/// their table, unlike the two qualified names just above.
		/// </summary>
		Field _INEPoblacion = new Field(@"REGINEPOB", System.Data.DbType.String,TipoTablaBD.DGTREGIST, @"INE Población", false, false, false, false);
		Field _INEProvincia = new Field(@"REGINEPRO",System.Data.DbType.String, TipoTablaBD.DGTREGIST, @"INE Provincia", false, false, false, false);
		Field _CodigoPostalRegistro = new Field(@"REGCODPOS", System.Data.DbType.String, TipoTablaBD.DGTREGIST, @"Código Postal", false, false, false, false);

		/// <summary>
		/// The child lists start empty, so a newly built entity reports zero children instead of
		/// null. The property setters can later replace a list with any other list, and that
		/// includes null.
		/// </summary>
		List<EntProtocoloPagoRegistroRequest> _ProtocoloPagoRegistro = new List<EntProtocoloPagoRegistroRequest>();
		List<EntProtocoloSubsanacionRequest> _ProtocoloSubsanacion = new List<EntProtocoloSubsanacionRequest>();
		List<EntRenovacionRequest> _Renovaciones = new List<EntRenovacionRequest>();
		List<EntObservacionesExpedienteRequest> _RegistroObservacionesSeguimiento = new List<EntObservacionesExpedienteRequest>();

		#endregion

		#region Constructor
		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public EntProtocoloRegistroRequest()
		{
			// Relaciones

			List<Condition> cds = new List<Condition>();
			// The join condition pairs the DGTREGPRO REGCODREG column, which the CodigoRegistro
			// property exposes, with the REGNUMINT column qualified by the DGTREGIST table value.
			// A row's CodigoRegistro therefore selects its matching DGTREGIST row.
			cds.Add(new Condition(@"DGTREGPRO.REGCODREG", String.Format(@"{0}.REGNUMINT", TipoTablaBD.DGTREGIST)));
			// The relation goes from DGTREGPRO to DGTREGIST, uses the type
			// RelationType.RelacionNxN and has the single condition built above.
			Relation rel = new Relation(@"DGTREGPRO", TipoTablaBD.DGTREGIST, RelationType.RelacionNxN, cds);
			// Every instance built with this constructor adds exactly one relation to its own
			// inherited RelationList.
			base.RelationList.Add(rel);

		}
		/// <summary>
		/// Constructor que crea la entidad a partir de un SerializationInfo y un StreamingContext. 
		/// </summary>
		protected EntProtocoloRegistroRequest(SerializationInfo info, StreamingContext context) 	
		{
			// The field initializers have already run at this point, so every Field exists before
			// SetSerializedValues receives this instance. This constructor does not repeat the
			// relation setup done by the default constructor.
			base.SetSerializedValues(info, this);			
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Propiedad: Delegacion 
		/// </summary>
		[DataMember()]
		[IsBranchProperty()]
		public Field Delegacion
		{
			get
			{
				return _Delegacion;
			}
			// The setter replaces the stored Field as a whole, so the new Field brings its own
			// column name, type, table and label with it. The same applies to every Field property
			// below.
			set
			{
				_Delegacion = value;
			}
		}
		/// <summary>
		/// Propiedad: Codigo 
		/// </summary>
		[DataMember()]
		public Field Codigo
		{
			get
			{
				return _Codigo;
			}
			set
			{
				_Codigo = value;
			}
		}
		/// <summary>
		/// Propiedad: CodigoProtocolo 
		/// </summary>
		[IsNumericValidator()]		
		[DataMember()]
		public Field CodigoProtocolo
		{
			// Only IsNumericValidator is declared for this Int32 column. No length or required
			// rule is attached to it.
			get
			{
				return _CodigoProtocolo;
			}
			set
			{
				_CodigoProtocolo = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaVencimientoDiario 
		/// </summary>
		[DataMember()]
		[DateFormatValidator()]
		public Field FechaVencimientoDiario
		{
			get
			{
				return _FechaVencimientoDiario;
			}
			set
			{
				_FechaVencimientoDiario = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaConsolidacionDiario 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaConsolidacionDiario
		{
			get
			{
				return _FechaConsolidacionDiario;
			}
			set
			{
				_FechaConsolidacionDiario = value;
			}
		}
		/// <summary>
		/// Propiedad: NumeroAsiento 
		/// </summary>
		[StringLengthValidator(25)]
		[DataMember()]
		public Field NumeroAsiento
		{
			// StringLengthValidator(25) declares the length rule for this string column.
			// NumeroDiario below uses the same limit of 25.
			get
			{
				return _NumeroAsiento;
			}
			set
			{
				_NumeroAsiento = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaVencimientoRegistro 
		/// </summary>
		[DataMember()]
		[DateFormatValidator()]
		public Field FechaVencimientoRegistro
		{
			get
			{
				return _FechaVencimientoRegistro;
			}
			set
			{
				_FechaVencimientoRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaVencimientoSegundoRegistro 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaVencimientoSegundoRegistro
		{
			get
			{
				return _FechaVencimientoSegundoRegistro;
			}
			set
			{
				_FechaVencimientoSegundoRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaEntradaRegistro 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaEntradaRegistro
		{
			get
			{
				return _FechaEntradaRegistro;
			}
			set
			{
				_FechaEntradaRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaSalidaRegistro 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaSalidaRegistro
		{
			get
			{
				return _FechaSalidaRegistro;
			}
			set
			{
				_FechaSalidaRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: ImporteTotal 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field ImporteTotal
		{
			// The backing column is declared as DbType.Double, and IsNumericValidator is the only
			// rule attached to it.
			get
			{
				return _ImporteTotal;
			}
			set
			{
				_ImporteTotal = value;
			}
		}
		/// <summary>
		/// Propiedad: NombreRegistro 
		/// </summary>	
		[StringLengthValidator(100)]
		[DataMember()]
		public Field NombreRegistro
		{
			// The name comes from the joined DGTREGIST table and is not a DGTREGPRO column. It can
			// only hold data when the relation set up in the constructor is applied.
			get { return _NombreRegistro; }
			set { _NombreRegistro = value; }
		}
		/// <summary>
		/// Propiedad: NumeroRegistro 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field NumeroRegistro
		{
			get { return _NumeroRegistro; }
			set { _NumeroRegistro = value; }
		}
		/// <summary>
		/// Propiedad: FechaInscripcion 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaInscripcion
		{
			get
			{
				return _FechaInscripcion;
			}
			set
			{
				_FechaInscripcion = value;
			}
		}
		/// <summary>
		/// Propiedad: CodigoFincaRegistro 
		/// </summary>
		[IsNumericValidator()]		
		[DataMember()]
		public Field CodigoFincaRegistro
		{
			get
			{
				return _CodigoFincaRegistro;
			}
			set
			{
				_CodigoFincaRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaRetornoDiario 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaRetornoDiario
		{
			get
			{
				return _FechaRetornoDiario;
			}
			set
			{
				_FechaRetornoDiario = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaCalificacion 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaCalificacion
		{
			get
			{
				return _FechaCalificacion;
			}
			set
			{
				_FechaCalificacion = value;
			}
		}
		/// <summary>
		/// Propiedad: CodigoRegistro 
		/// </summary>
		[IsNumericValidator]
		[DataMember()]
		public Field CodigoRegistro
		{
			// This is the DGTREGPRO REGCODREG value that the constructor's join condition compares
			// with DGTREGIST REGNUMINT.
			get
			{
				return _CodigoRegistro;
			}
			set
			{
				_CodigoRegistro = value;
			}
		}
		/// <summary>
		/// Propiedad: PresentacionTelematica 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field PresentacionTelematica
		{
			get
			{
				return _PresentacionTelematica;
			}
			set
			{
				_PresentacionTelematica = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaConsolidacionSalidaNotaria 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaConsolidacionSalidaNotaria
		{
			get
			{
				return _FechaConsolidacionSalidaNotaria;
			}
			set
			{
				_FechaConsolidacionSalidaNotaria = value;
			}
		}
		/// <summary>
		/// Propiedad: Localizador 
		/// </summary>
		[StringLengthValidator(16)]
		[DataMember()]
		public Field Localizador
		{
			get
			{
				return _Localizador;
			}
			set
			{
				_Localizador = value;
			}
		}
		/// <summary>
		/// INEPoblacion
		/// </summary>
		[StringLengthValidator(4)]
		[DataMember()]
		public Field INEPoblacion
		{
			// The length rules for the DGTREGIST location columns are 4 for INEPoblacion, 2 for
			// INEProvincia and 5 for CodigoPostalRegistro.
			get { return _INEPoblacion; }
			set { _INEPoblacion = value; }
		}
		/// <summary>
		/// INEProvincia
		/// </summary>
		[StringLengthValidator(2)]
		[DataMember()]
		public Field INEProvincia
		{
			get { return _INEProvincia; }
			set { _INEProvincia = value; }
		}
		/// <summary>
		/// CodigoPostalRegistro
		/// </summary>
		[StringLengthValidator(5)]
		[DataMember()]
		public Field CodigoPostalRegistro
		{
			get { return _CodigoPostalRegistro; }
			set { _CodigoPostalRegistro = value; }
		}
		/// <summary>
		/// Propiedad: NumeroDiario 
		/// </summary>
		[StringLengthValidator(25)]
		[DataMember()]
		public Field NumeroDiario
		{
			get
			{
				return _NumeroDiario;
			}
			set
			{
				_NumeroDiario = value;
			}
		}
		/// <summary>
		/// Propiedad: NumeroEntrada 
		/// </summary>
		[StringLengthValidator(5)]
		[DataMember()]
		public Field NumeroEntrada
		{
			// NumeroEntrada (limit 5) and AnyoEntrada (limit 4) are both held as strings, so these
			// length rules are the only checks declared on them.
			get
			{
				return _NumeroEntrada;
			}
			set
			{
				_NumeroEntrada = value;
			}
		}
		/// <summary>
		/// Propiedad: AnyoEntrada 
		/// </summary>
		[StringLengthValidator(4)]
		[DataMember()]
		public Field AnyoEntrada
		{
			get
			{
				return _AnyoEntrada;
			}
			set
			{
				_AnyoEntrada = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaExportacionA9 
		/// </summary>
		[DataMember()]
		public Field FechaExportacionA9
		{
			get
			{
				return _FechaExportacionA9;
			}
			set
			{
				_FechaExportacionA9 = value;
			}
		}
		/// <summary>
		/// Propiedad: ReferenciaA9 
		/// </summary>
		[StringLengthValidator(50)]
		[DataMember()]
		public Field ReferenciaA9
		{
			get
			{
				return _ReferenciaA9;
			}
			set
			{
				_ReferenciaA9 = value;
			}
		}
		/// <summary>
		/// Propiedad: FacturaRegistroCondonada 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field FacturaRegistroCondonada
		{
			get
			{
				// This property exposes the field built with the six-flag Field constructor, and
				// IsNumericValidator checks it.
				return _FacturaRegistroCondonada;
			}
			set
			{
				_FacturaRegistroCondonada = value;
			}
		}
		/// <summary>
		/// Propiedad: Idtramite 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field IdTramite
		{
			// IdTramite holds a numeric Int32 id, while IdTramiteNumero below holds a string
			// limited to 50 characters.
			get
			{
				return _IdTramite;
			}
			set
			{
				_IdTramite = value;
			}
		}
		/// <summary>
		/// Propiedad: IdtramiteNumero 
		/// </summary>
		[StringLengthValidator(50)]
		[DataMember()]
		public Field IdTramiteNumero
		{
			get
			{
				return _IdTramiteNumero;
			}
			set
			{
				_IdTramiteNumero = value;
			}
		}
		/// <summary>
		/// ProtocoloPagoRegistro
		/// </summary>
		[DataMember()]
		[RequiredFieldValidator()]
		public List<EntProtocoloPagoRegistroRequest> ProtocoloPagoRegistro
		{
			// Of the four child lists, this is the only one marked with RequiredFieldValidator.
			get { return _ProtocoloPagoRegistro; }
			set { _ProtocoloPagoRegistro = value; }
		}

		/// <summary>
		/// ProtocoloSubsanacion
		/// </summary>
		[DataMember()]
		public List<EntProtocoloSubsanacionRequest> ProtocoloSubsanacion
		{
			get { return _ProtocoloSubsanacion; }
			set { _ProtocoloSubsanacion = value; }
		}
		/// <summary>
		/// Renovaciones
		/// </summary>
		[DataMember()]
		public List<EntRenovacionRequest> Renovaciones
		{
			// Renovaciones and RegistroObservacionesSeguimiento carry only DataMember, so no
			// validator is declared for them.
			get { return _Renovaciones; }
			set { _Renovaciones = value; }
		}
		/// <summary>
		/// RegistroObservacionesSeguimiento
		/// </summary>
		[DataMember()]
		public List<EntObservacionesExpedienteRequest> RegistroObservacionesSeguimiento
		{
			get { return _RegistroObservacionesSeguimiento; }
			set { _RegistroObservacionesSeguimiento = value; }
		}
		#endregion
		#region Metodos Generados
		/// <summary>
		/// Procedimiento que almacena la entidad en un objeto SerializationInfo.
		/// </summary>
		/// <param name="info">SerializationInfo donde se guarda la entidad.</param>
		/// <param name="context">Contexo de Streaming donde se guarda la entidad.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// All serialization work goes to GenericModel.Serialize with this instance. The
			// SecurityPermission attribute on the method demands serialization-formatter
			// permission from callers before this runs.
			base.Serialize(info, this);
		}

		/// <summary>
		/// Método para castear un tipo base <see cref="Generic.ModeledBusiness.GenericModel"/> a un   <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntProtocoloRegistroRequest"/>.
		/// </summary>
		/// <param name="o"><see cref="Generic.ModeledBusiness.GenericModel"/> que se castea a <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntProtocoloRegistroRequest"/>.</param>
		/// <returns><see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntProtocoloRegistroRequest"/></returns>
		public EntProtocoloRegistroRequest CastBaseType(GenericModel o) {
			// The explicit cast returns the same object typed as EntProtocoloRegistroRequest. It
			// throws InvalidCastException if o is some other GenericModel subtype, and a null o
			// comes back as null. The method reads no state from the instance it is called on.
			return (EntProtocoloRegistroRequest)o;
		}

		/// <summary>
		/// Método para castear un <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntProtocoloRegistroRequest"/> a <see cref="Generic.ModeledBusiness.GenericModel"/>.
		/// </summary>
		/// <param name="o">tipo <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntProtocoloRegistroRequest"/> a castear.</param>
		/// <returns>devuelve el tipo <see cref="Generic.ModeledBusiness.GenericModel"/> casteado.</returns>
		public GenericModel CastToBaseType(EntProtocoloRegistroRequest o) {
			// The upcast is implicit, so the same reference comes back typed as GenericModel, and
			// null stays null.
			return o;
		}
		#endregion
	}
}
