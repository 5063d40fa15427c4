/*
 * Models one row of the DGTDOCUMT table as a set of Field objects, each binding a column name, a
 * DbType, the table and a display label to the value it holds. The public properties expose those
 * Field objects to the data-contract serializer and attach validation attributes from
 * Generic.Validation. The runtime-formatter path, made of the protected constructor and
 * GetObjectData, hands the instance to base-class helpers that read and write the values. Most
 * members are Int32 columns typed with TipoSiNoDocumento; the description, the drop date and the
 * two code columns differ. Two helpers cast between this type and GenericModel.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	/// <summary>
	/// With both attributes the class can go through DataContractSerializer, which picks up only
	/// the [DataMember] properties below, and through the runtime formatter, which is routed
	/// through GetObjectData and the protected constructor.
	/// </summary>
	[DataContract]
	[Serializable]
	public class EntDocumentoRequest : GenericModel
	{
		#region Fields
		/// <summary>
		/// Codigo is the only field built with its first four boolean arguments set to true; what
		/// those arguments mean is decided by Field, so changing them changes how the framework
		/// treats this column.
		/// </summary>
		Field _Codigo = new Field("DOCCODIGO", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Código", true, true, true, true, false, false);
		/// <summary>
		/// The 60-character limit on the description is enforced through the attribute on the
		/// Descripcion property, not through this declaration.
		/// </summary>
		Field _Descripcion = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Descripción", false, false, false, false);
		Field _FechaBaja = new Field("DOCFECBAJ", DbType.DateTime, TipoTablaBD.DGTDOCUMT, "Fecha Baja", false, false, false, false);
		/// <summary>
		/// From here through _DocumentoExpedientesGastosBanco, each column is an Int32 whose value
		/// is typed by TipoSiNoDocumento through the extra Type argument, and each matching
		/// property carries IsNumericValidator.
		/// </summary>
		Field _GrupoHipotecario = new Field("DOCES_HIP", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Hipotecario", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoAgendaFirmas = new Field("DOCES_FIR", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Agenda de Firmas", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoPlusvalia = new Field("DOCES_PLU", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Plusvalía", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoCancelacion = new Field("DOCES_CAN", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Cancelación", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoCompraventa = new Field("DOCES_PRE", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Compraventa", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoTransmitente600Banco = new Field("DOCTRA600", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Transmitente 600", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoTransmision = new Field("DOCES_TRA", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Transmisión", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoNoHipotecario = new Field("DOCNO_HIP", DbType.Int32, TipoTablaBD.DGTDOCUMT, "No Hipotecario", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoExentoRappel = new Field("DOCEXERAP", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Exento Rappel", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoActaHipotecaria = new Field("DOCACTHIP", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Acta Hipotecaria", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoDeuda = new Field("DOCRECDEU", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Deuda", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _NoSeleccionable = new Field("DOCNO_SEL", DbType.Int32, TipoTablaBD.DGTDOCUMT, "No Seleccionable", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoRetencionNoResidentes = new Field("DOCRENORE", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Retención No Residentes", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoFacturacionAutomatica = new Field("DOCFASFFI", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Facturación Automática", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoVencimientoHacienda = new Field("DOCES_VHA", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Vencimiento Hacienda", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GrupoVencimientoRegistro = new Field("DOCES_VRE", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Vencimiento Registro", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _LibroEdificio = new Field("DOCES_LED", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Libro del Edificio", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _AlteracionCatastral = new Field("DOCES_ACA", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Alteración Catastral", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _NoListadoCalidad = new Field("DOCNO_CAL", DbType.Int32, TipoTablaBD.DGTDOCUMT, "No Listados Calidad", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _Testamentaria = new Field("DOCES_TES", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Testamentaria", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _Adjudicacion = new Field("DOCES_ADJ", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Adjudicación", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _EsDocumentoAdministrativo = new Field("DOCES_ADM", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Es Documento Administrativo", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _EsDocumentoNotarial = new Field("DOCES_NOT", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Es Documento Notarial", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _EsDocumentoJudicial = new Field("DOCES_JUD", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Es Documento Judicial", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _EsDocumentoPrivado = new Field("DOCES_PRI", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Es Documento Privado", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GeneraComunicacionPlusvalia = new Field("DOCCOMPLU", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Genera Comunicación Plusvalia", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _GeneraLiquidacionPlusvalia = new Field("DOCLIQPLU", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Genera Liquidación Plusvalia", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		Field _DocumentoExpedientesGastosBanco = new Field("DOCGASBAN", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Documento para Expedientes Gastos Banco", false, false, false, false, typeof(Shared.Tipos.TipoSiNoDocumento));
		/// <summary>
		/// Built with six boolean arguments like _Codigo, but all of them false and with no
		/// TipoSiNoDocumento type, unlike the group columns above.
		/// </summary>
		Field _CodigoSkynet = new Field("DOCCODSKY", DbType.Int32, TipoTablaBD.DGTDOCUMT, "CodigoSkynet", false, false, false, false, false, false);
		#endregion
		#region Constructors and Destructors
		/// <summary>
		/// C# runs the field initializers above before this constructor body, so a new instance
		/// already holds a Field for every column.
		/// </summary>
		public EntDocumentoRequest()
			: base()
		{
		}
		/// <summary>
		/// The runtime formatter calls this when deserializing. Because the field initializers have
		/// already run, every Field exists by the time SetSerializedValues fills it from info;
		/// without that call a deserialized object keeps only the initial Field state.
		/// </summary>
		protected EntDocumentoRequest(SerializationInfo info, StreamingContext context)
			: base()
		{
			this.SetSerializedValues(info, this);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Codigo is the only property with no validation attribute, so no attribute-driven check
		/// applies to it.
		/// </summary>
		[DataMember]
		public Field Codigo
		{
			get
			{
				return _Codigo;
			}
			// Each setter replaces the whole Field object, so the column name, DbType and label
			// then come from the assigned instance; assigning a Field built for another column
			// changes what this property maps to.
			set
			{
				_Codigo = value;
			}
		}
		/// <summary>
		/// Descripcion is the only property marked as required, and StringLengthValidator caps its
		/// value at 60 characters.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(60)]
		public Field Descripcion
		{
			get
			{
				return _Descripcion;
			}
			set
			{
				_Descripcion = value;
			}
		}
		/// <summary>
		/// FechaBaja is checked only for date format and has no required check.
		/// </summary>
		[DataMember]
		[DateFormatValidator]
		public Field FechaBaja
		{
			get
			{
				return _FechaBaja;
			}
			set
			{
				_FechaBaja = value;
			}
		}
		/// <summary>
		/// This property and the group properties after it share one shape: DataMember for the
		/// contract serializer, IsNumericValidator on the value, and a getter and setter over the
		/// matching field.
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field GrupoHipotecario
		{
			get
			{
				return _GrupoHipotecario;
			}
			set
			{
				_GrupoHipotecario = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoAgendaFirmas
		{
			get
			{
				return _GrupoAgendaFirmas;
			}
			set
			{
				_GrupoAgendaFirmas = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoPlusvalia
		{
			get
			{
				return _GrupoPlusvalia;
			}
			set
			{
				_GrupoPlusvalia = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoCancelacion
		{
			get
			{
				return _GrupoCancelacion;
			}
			set
			{
				_GrupoCancelacion = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoCompraventa
		{
			get
			{
				return _GrupoCompraventa;
			}
			set
			{
				_GrupoCompraventa = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoTransmitente600Banco
		{
			get
			{
				return _GrupoTransmitente600Banco;
			}
			set
			{
				_GrupoTransmitente600Banco = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoTransmision
		{
			get
			{
				return _GrupoTransmision;
			}
			set
			{
				_GrupoTransmision = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoNoHipotecario
		{
			get
			{
				return _GrupoNoHipotecario;
			}
			set
			{
				_GrupoNoHipotecario = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoExentoRappel
		{
			get
			{
				return _GrupoExentoRappel;
			}
			set
			{
				_GrupoExentoRappel = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoActaHipotecaria
		{
			get
			{
				return _GrupoActaHipotecaria;
			}
			set
			{
				_GrupoActaHipotecaria = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoDeuda
		{
			get
			{
				return _GrupoDeuda;
			}
			set
			{
				_GrupoDeuda = value;
			}
		}
		/// <summary>
		/// NoSeleccionable and the other properties without the Grupo prefix follow the same
		/// pattern; the naming difference has no effect in this class.
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field NoSeleccionable
		{
			get
			{
				return _NoSeleccionable;
			}
			set
			{
				_NoSeleccionable = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoRetencionNoResidentes
		{
			get
			{
				return _GrupoRetencionNoResidentes;
			}
			set
			{
				_GrupoRetencionNoResidentes = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoFacturacionAutomatica
		{
			get
			{
				return _GrupoFacturacionAutomatica;
			}
			set
			{
				_GrupoFacturacionAutomatica = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoVencimientoHacienda
		{
			get
			{
				return _GrupoVencimientoHacienda;
			}
			set
			{
				_GrupoVencimientoHacienda = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GrupoVencimientoRegistro
		{
			get
			{
				return _GrupoVencimientoRegistro;
			}
			set
			{
				_GrupoVencimientoRegistro = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field LibroEdificio
		{
			get
			{
				return _LibroEdificio;
			}
			set
			{
				_LibroEdificio = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field AlteracionCatastral
		{
			get
			{
				return _AlteracionCatastral;
			}
			set
			{
				_AlteracionCatastral = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field NoListadoCalidad
		{
			get
			{
				return _NoListadoCalidad;
			}
			set
			{
				_NoListadoCalidad = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field Testamentaria
		{
			get
			{
				return _Testamentaria;
			}
			set
			{
				_Testamentaria = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field Adjudicacion
		{
			get
			{
				return _Adjudicacion;
			}
			set
			{
				_Adjudicacion = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field EsDocumentoAdministrativo
		{
			get
			{
				return _EsDocumentoAdministrativo;
			}
			set
			{
				_EsDocumentoAdministrativo = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field EsDocumentoNotarial
		{
			get
			{
				return _EsDocumentoNotarial;
			}
			set
			{
				_EsDocumentoNotarial = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field EsDocumentoJudicial
		{
			get
			{
				return _EsDocumentoJudicial;
			}
			set
			{
				_EsDocumentoJudicial = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field EsDocumentoPrivado
		{
			get
			{
				return _EsDocumentoPrivado;
			}
			set
			{
				_EsDocumentoPrivado = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GeneraComunicacionPlusvalia
		{
			get
			{
				return _GeneraComunicacionPlusvalia;
			}
			set
			{
				_GeneraComunicacionPlusvalia = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field GeneraLiquidacionPlusvalia
		{
			get
			{
				return _GeneraLiquidacionPlusvalia;
			}
			set
			{
				_GeneraLiquidacionPlusvalia = value;
			}
		}
		[DataMember]
		[IsNumericValidator]
		public Field DocumentoExpedientesGastosBanco
		{
			get
			{
				return _DocumentoExpedientesGastosBanco;
			}
			set
			{
				_DocumentoExpedientesGastosBanco = value;
			}
		}
		/// <summary>
		/// CodigoSkynet is numeric-validated like the group properties, but its Field carries no
		/// TipoSiNoDocumento type.
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field CodigoSkynet
		{
			get
			{
				return _CodigoSkynet;
			}
			set
			{
				_CodigoSkynet = value;
			}
		}
		#endregion
		#region Other

		/// <summary>
		/// The demand requires callers on the stack to hold the serialization-formatter permission
		/// before object data is extracted; it has effect only where code access security is
		/// enforced.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialize writes the field values into info and mirrors SetSerializedValues in the
			// protected constructor, so whatever one writes the other must be able to read back.
			this.Serialize(info, this);
		}
		/// <summary>
		/// A plain downcast: a null argument returns null, and a GenericModel that is not an
		/// EntDocumentoRequest throws InvalidCastException.
		/// </summary>
		public EntDocumentoRequest CastBaseType(GenericModel o)
		{
			return (EntDocumentoRequest)o;
		}
		/// <summary>
		/// An implicit upcast that returns the same reference; no copy is made.
		/// </summary>
		public GenericModel CastToBaseType(EntDocumentoRequest o)
		{
			return o;
		}

		#endregion
	}
}
