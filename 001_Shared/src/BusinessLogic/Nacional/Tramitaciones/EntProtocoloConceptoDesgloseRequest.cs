/*
 * Describes a DGTDESGLO row as a GenericModel request, with each column wrapped in a Field and
 * checked through validator attributes. Construction adds two Hierarchical relations: to DGTPROTOC
 * on PROCODINT and to DGTCONCEP on CONCODINT, naming the tables with string literals. Passing true
 * to the constructor then runs SetDefaultValues, which applies the base defaults first and then
 * fixes the tariff code and percentage. The parameterless constructor passes false and skips that
 * step. GetObjectData and the two cast helpers hand their work to the base class or to a runtime
 * cast.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Shared;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
	[Serializable]
	[DataContract]	
	public class EntProtocoloConceptoDesgloseRequest: GenericModel
	{
		#region Constructors
		
		/// <summary>
		/// Chains with false, so a default-built request keeps whatever values the Field
		/// initializers and the base class give. CodigoTarifa is not set to "XXX" here and
		/// Porcentaje is not set to 100.
		/// </summary>
		public EntProtocoloConceptoDesgloseRequest() : this(false) { }
		
		/// <summary>
		/// The field initializers run before this body, so SetDefaultValues can write to
		/// CodigoTarifa.Value and Porcentaje.Value without meeting a null Field.
		/// </summary>
		public EntProtocoloConceptoDesgloseRequest(bool pSetDefaultValues)
		{
			#region Relationships
			
			// Joins each DGTDESGLO row to the DGTPROTOC row with the same PROCODINT, the column
			// that CodigoProtocolo wraps.
			List<Condition> conditionsList = new List<Condition> { new Condition(string.Format("{0}.{1}", "DGTDESGLO", "PROCODINT"), string.Format("{0}.{1}", "DGTPROTOC", "PROCODINT")) };
			Relation relation = new Relation("DGTDESGLO", "DGTPROTOC", RelationType.Hierarchical, conditionsList);
			this.RelationList.Add(relation);
			
			// Uses the same pattern for DGTCONCEP: DGTDESGLO.CONCODINT = DGTCONCEP.CONCODINT,
			// matching the CodigoConcepto field.
			List<Condition> conditionsList1 = new List<Condition> { new Condition(string.Format("{0}.{1}", "DGTDESGLO", "CONCODINT"), string.Format("{0}.{1}", "DGTCONCEP", "CONCODINT")) };
			Relation relation1 = new Relation("DGTDESGLO", "DGTCONCEP", RelationType.Hierarchical, conditionsList1);
			this.RelationList.Add(relation1);
			
			#endregion
			
			// Runs after both relations are added, so an override of SetDefaultValues already sees
			// the full RelationList.
			if (pSetDefaultValues) this.SetDefaultValues();
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// The key column DESCODINT, unqualified and without validators, unlike the two code fields
		/// below.
		/// </summary>
		Field _Codigo = new Field("DESCODINT", System.Data.DbType.Int32, "DGTDESGLO", "Código Desglose", false, true, true, true);
		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		
		/// <summary>
		/// The column name is qualified with DGTDESGLO because CONCODINT also exists in DGTCONCEP,
		/// as the relation condition shows. An unqualified name would be ambiguous once the tables
		/// are joined.
		/// </summary>
		Field _CodigoConcepto = new Field(string.Format("{0}.{1}", "DGTDESGLO", "CONCODINT"), System.Data.DbType.Int32, "DGTDESGLO", "Código Concepto", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoConcepto
		{
			get { return _CodigoConcepto; }
			set { _CodigoConcepto = value; }
		}
		
		/// <summary>
		/// Qualified for the same reason: PROCODINT is also the DGTPROTOC column named in the first
		/// relation.
		/// </summary>
		Field _CodigoProtocolo = new Field(string.Format("{0}.{1}", "DGTDESGLO", "PROCODINT"), System.Data.DbType.Int32, "DGTDESGLO", "Código Protocolo", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProtocolo
		{
			get { return _CodigoProtocolo; }
			set { _CodigoProtocolo = value; }
		}
		
		/// <summary>
		/// Limited to 5 characters by its validator. The "XXX" default set in SetDefaultValues fits
		/// within that limit.
		/// </summary>
		Field _CodigoTarifa = new Field("DESCONTAR", System.Data.DbType.String, "DGTDESGLO", "Código Tarifa", false, false, false, false);
		[DataMember]
		[StringLengthValidator(5)]
		public Field CodigoTarifa
		{
			get { return _CodigoTarifa; }
			set { _CodigoTarifa = value; }
		}
		
		/// <summary>
		/// A three-character value marked with IsBranchProperty. The model class maps the same
		/// DESDELEGA column as a plain string.
		/// </summary>
		Field _Delegacion = new Field("DESDELEGA", System.Data.DbType.String, "DGTDESGLO", "Delegación", false, true, false, true);
		[DataMember]
		[StringLengthValidator(3)]
		[IsBranchProperty]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
		
		/// <summary>
		/// Every amount field from here on is DbType.Double and carries only IsNumericValidator, so
		/// none of them is marked as required.
		/// </summary>
		Field _ImporteBaseImponible = new Field("DESIMPBAS", System.Data.DbType.Double, "DGTDESGLO", "Importe Base Imponible", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteBaseImponible
		{
			get { return _ImporteBaseImponible; }
			set { _ImporteBaseImponible = value; }
		}
		
		Field _ImporteCostasYGastos = new Field("DESCOSGAS", System.Data.DbType.Double, "DGTDESGLO", "Importe Costas y Gastos", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteCostasYGastos
		{
			get { return _ImporteCostasYGastos; }
			set { _ImporteCostasYGastos = value; }
		}
		
		Field _ImporteValorEscriturado = new Field("DESVALESC", System.Data.DbType.Double, "DGTDESGLO", "Importe Valor Escriturado", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteValorEscriturado
		{
			get { return _ImporteValorEscriturado; }
			set { _ImporteValorEscriturado = value; }
		}
		
		Field _ImporteInteresesDemora = new Field("DESINTDEM", System.Data.DbType.Double, "DGTDESGLO", "Importe Interéses Demora", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteInteresesDemora
		{
			get { return _ImporteInteresesDemora; }
			set { _ImporteInteresesDemora = value; }
		}
		
		Field _ImporteInteresesOrdinarios = new Field("DESINTORD", System.Data.DbType.Double, "DGTDESGLO", "Importe Interéses Ordinarios", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteInteresesOrdinarios
		{
			get { return _ImporteInteresesOrdinarios; }
			set { _ImporteInteresesOrdinarios = value; }
		}
		
		Field _ImporteNotario = new Field("DESNOTARI", System.Data.DbType.Double, "DGTDESGLO", "Importe Notario", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteNotario
		{
			get { return _ImporteNotario; }
			set { _ImporteNotario = value; }
		}
		
		Field _ImporteHacienda = new Field("DESHACIEN", System.Data.DbType.Double, "DGTDESGLO", "Importe Hacienda", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteHacienda
		{
			get { return _ImporteHacienda; }
			set { _ImporteHacienda = value; }
		}
		
		Field _ImporteRegistro = new Field("DESREGIST", System.Data.DbType.Double, "DGTDESGLO", "Importe Registro", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteRegistro
		{
			get { return _ImporteRegistro; }
			set { _ImporteRegistro = value; }
		}
		
		Field _ImporteGestion = new Field("DESGESTIO", System.Data.DbType.Double, "DGTDESGLO", "Importe Gestión", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteGestion
		{
			get { return _ImporteGestion; }
			set { _ImporteGestion = value; }
		}
		
		Field _ImporteIvaGestion = new Field("DESIVAGES", System.Data.DbType.Double, "DGTDESGLO", "Importe IVA Gestión", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteIvaGestion
		{
			get { return _ImporteIvaGestion; }
			set { _ImporteIvaGestion = value; }
		}
		
		Field _ImporteOtros = new Field("DES_OTROS", System.Data.DbType.Double, "DGTDESGLO", "Importe Otroso", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteOtros
		{
			get { return _ImporteOtros; }
			set { _ImporteOtros = value; }
		}
		
		/// <summary>
		/// SetDefaultValues sets this field to 100, while the plain model class starts it at 0.
		/// </summary>
		Field _Porcentaje = new Field("DESPORCEN", System.Data.DbType.Double, "DGTDESGLO", "Procentaje", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field Porcentaje
		{
			get { return _Porcentaje; }
			set { _Porcentaje = value; }
		}
		
		/// <summary>
		/// Maps DESCONPOR, which the model class holds as a double rather than a decimal.
		/// </summary>
		Field _PorcentajeTipoTarifa = new Field("DESCONPOR", System.Data.DbType.Double, "DGTDESGLO", "Porcentaje Tipo Tarifa", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field PorcentajeTipoTarifa
		{
			get { return _PorcentajeTipoTarifa; }
			set { _PorcentajeTipoTarifa = value; }
		}
		#endregion


		#region Methods

		/// <summary> 
		/// Wrapper para el ciclo de serialización. No debe ser usado por código cliente, el proceso es automático.
		/// </summary>
		/// <param name="info">Información serializada.</param>
		/// <param name="context">Contexto de serialización.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			this.Serialize(info, this);
		}
	
		/// <summary>
		/// Cast de un objeto a esta clase. No debe ser usado por código cliente, el proceso es automático.
		/// </summary>
		/// <param name="o">Objeto a convertir.</param>
		/// <returns>Objeto convertido.</returns>
	    public EntProtocoloConceptoDesgloseRequest CastBaseType(GenericModel o)
		{
			// Throws InvalidCastException for any other GenericModel subtype, and returns null for
			// null.
			return (EntProtocoloConceptoDesgloseRequest)o;
		}
		
		/// <summary>
		/// Cast de un objeto a la clase base. No debe ser usado por código cliente, el proceso es automático.
		/// </summary>
		/// <param name="o">Objeto a convertir.</param>
		/// <returns>The cast to base type.</returns>
		public GenericModel CastToBaseType(EntProtocoloConceptoDesgloseRequest o)
		{
			// No conversion happens: the same reference is returned, typed as the base class.
			return o;
		}
		
		/// <summary>
		/// Called from this class's constructor when pSetDefaultValues is true, after the relations
		/// are in place.
		/// </summary>
		protected override void SetDefaultValues()
		{
			// Applies the base defaults first, so the two assignments below win over any value the
			// base sets for these fields.
			base.SetDefaultValues();

            CodigoTarifa.Value = "XXX";
            Porcentaje.Value = 100;
		}

		#endregion
	}
}
