/*
 * Defines a web search request over cases: each Field records a column, its DbType, its source
 * table and a label, and the constructor chains those tables through relations so fields from
 * several tables can be used together. The chain starts at PDGMASEXP and runs to DGTEXPEDI. From
 * DGTEXPEDI it reaches the notary, protocol and prior-incidence tables, and the protocol leads on
 * to PDGADVOGA and the operation-type tables. Attributes on the properties carry the validation
 * rules for each value. The serialization constructor restores values without rebuilding the
 * relations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Utilities.Extentions;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
	[Serializable]
	[DataContract()]
	public class EntProcesoBusquedaWebRequest : GenericModel
	{

		/// <summary>
		/// Each Field is built from its column, DbType, table and label, then four flags. Only the
		/// first three fields set any flag, and CodigoExpediente is the only one with the third
		/// flag set, so a field copied from a lower line starts with all four false.
		/// </summary>
		private Field _CodigoExpediente = new Field("MEXCODEXP", DbType.Int32, "PDGMASEXP", "Código Expediente", false, true, true, true);
		private Field _CodigoDelegacion = new Field("MEXDELEGA", DbType.String, "PDGMASEXP", "Delegación", false, true, false, true);
		private Field _NombreComprador = new Field("MEXCOMNOM", DbType.String, "PDGMASEXP", "Nombre Comprador", false, true, false, false);
		private Field _NombreVendedor = new Field("MEXVENNOM", DbType.String, "PDGMASEXP", "Nombre Vendedor", false, false, false, false);
		private Field _FechaEscritura = new Field("MEXDATCEE", DbType.DateTime, "PDGMASEXP", "Fecha Escritura", false, false, false, false);
		/// <summary>
		/// From here the table argument changes to DGTEXPEDI for FechaCreacion, Proceso,
		/// CodigoProcedencia and CodigoOficina, so these fields rely on the PDGMASEXP-to-DGTEXPEDI
		/// relation built in the constructor.
		/// </summary>
		private Field _FechaCreacion = new Field("EXPFECEXP", DbType.DateTime, "DGTEXPEDI", "Fecha Creación", false, false, false, false);
		private Field _Proceso = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Proceso", false, false, false, false);
		private Field _ProcesoBanco = new Field("PRONUMBAN", DbType.String, "PDGMASEXP", "Proceso Banco", false, false, false, false);
		private Field _CodigoProcedencia = new Field("EXPPROCOD", DbType.Int32, "DGTEXPEDI", "Código Procedencia", false, false, false, false);
		private Field _CodigoOficina = new Field("EXPOFICOD", DbType.String, "DGTEXPEDI", "Código Oficina", false, false, false, false);
		private Field _NI = new Field("MEXNUMINT", DbType.String, "PDGMASEXP", "NI", false, false, false, false);
		/// <summary>
		/// PRODATCEE on PDGPROTOC is a different column and table from FechaEscritura, which reads
		/// MEXDATCEE on PDGMASEXP.
		/// </summary>
		private Field _FechaEscrituraOperaçao = new Field("PRODATCEE", DbType.DateTime, "PDGPROTOC", "Fecha Escritura Operaçao", false, false, false, false);
		private Field _FechaFichaAdjudicacion = new Field("PRODATRFA", DbType.DateTime, "PDGPROTOC", "Fecha Ficha Adjudicación", false, false, false, false);
		private Field _FechaEnvioBanco = new Field("ADVAREDEB", DbType.DateTime, "PDGADVOGA", "Fecha Envio Banco", false, false, false, false);
		/// <summary>
		/// INEDATDES arrives through the incidence relation, which matches only the highest
		/// INEDATDES per protocol, so this field yields the latest withdrawal date, not any earlier
		/// one.
		/// </summary>
		private Field _FechaDesistencia = new Field("INEDATDES", DbType.DateTime, "PDGINCPRE", "Fecha Desistencia", false, false, false, false);
		/// <summary>
		/// Concluido is a DateTime column on PDGADVOGA, not a flag, which is why its property
		/// carries a date validator.
		/// </summary>
		private Field _Concluido = new Field("ADVAREDFP", DbType.DateTime, "PDGADVOGA", "Concluido", false, false, false, false);
		private Field _Leasing = new Field("PROLEASIN", DbType.Int32, "PDGPROTOC", "Leasing", false, false, false, false);
		private Field _CreditosComerciales = new Field("PROCRECOM", DbType.Int32, "PDGPROTOC", "Creditos Comerciales", false, false, false, false);
		private Field _NombreNotaria = new Field("NOTNOMBRE", DbType.String, "PDGNOTARI", "Nombre Notaria", false, false, false, false);
		private Field _CompradorCodigoContacto  = new Field("MEXCOMCOM", DbType.Int32, "PDGMASEXP", "Código Contacto Comprador", false, false, false, false);
		private Field _VendedorCodigoContacto = new Field("MEXVENCOM", DbType.Int32, "PDGMASEXP", "Código Contacto Vendedor", false, false, false, false);

		/// <summary>
		/// Every relation below matches a code pair plus the delegation columns of both tables.
		/// Without the delegation condition, a case could join rows that share its code but belong
		/// to another delegation.
		/// </summary>
		public EntProcesoBusquedaWebRequest()
		{
			//Relacion entre PDGMASEXP y DGTEXPEDI
			List<Condition> lstRelationRemasExp = new List<Condition>();
			lstRelationRemasExp.Add(new Condition("PDGMASEXP.MEXCODEXP", "DGTEXPEDI.EXPCODINT"));
			lstRelationRemasExp.Add(new Condition("PDGMASEXP.MEXDELEGA", "DGTEXPEDI.EXPDELEGA"));
			// LEFT keeps a PDGMASEXP row that has no DGTEXPEDI match. The INNER relations that
			// follow, however, match on DGTEXPEDI columns, which are empty for such a row, so it
			// cannot meet them.
			Relation objRelationRemasExp = new Relation("PDGMASEXP", "DGTEXPEDI", RelationType.LEFT, lstRelationRemasExp);
			this.RelationList.Add(objRelationRemasExp);

			//Relacion entre DGTEXPEDI y PDGNOTARI
			List<Condition> lstRelationNotari = new List<Condition>();
			lstRelationNotari.Add(new Condition("DGTEXPEDI.EXPNOTARI", "PDGNOTARI.NOTCODIGO"));
			lstRelationNotari.Add(new Condition("DGTEXPEDI.EXPDELEGA", "PDGNOTARI.NOTDELEGA"));
			// INNER: a case whose DGTEXPEDI row has no notary with the same code and delegation is
			// left out of the results.
			Relation objRelationDgtexpediPdgnotari = new Relation("DGTEXPEDI", "PDGNOTARI", RelationType.INNER, lstRelationNotari);
			this.RelationList.Add(objRelationDgtexpediPdgnotari);

			//Relacion entre expediente y protocolo
			List<Condition> lstConditionsRelExpProtocol = new List<Condition>();
			lstConditionsRelExpProtocol.Add(new Condition("DGTEXPEDI.EXPCODINT", "PDGPROTOC.PROCODEXP"));
			lstConditionsRelExpProtocol.Add(new Condition("DGTEXPEDI.EXPDELEGA", "PDGPROTOC.PRODELEGA"));
			// The PDGADVOGA and incidence relations below use PDGPROTOC columns in their
			// conditions, so this relation has to stay ahead of them.
			Relation objRelationDgtexpediPdgprotoc = new Relation("DGTEXPEDI", "PDGPROTOC", RelationType.INNER, lstConditionsRelExpProtocol);
			this.RelationList.Add(objRelationDgtexpediPdgprotoc);
			
			//Relacion entre protocolo y PDGADVOGA
			List<Condition> lstConditionsRelProtocAdvGanhar = new List<Condition>();
			lstConditionsRelProtocAdvGanhar.Add(new Condition("PDGPROTOC.PRODELEGA", "PDGADVOGA.ADVDELEGA"));
			lstConditionsRelProtocAdvGanhar.Add(new Condition("PDGPROTOC.PROCODIGO", "PDGADVOGA.ADVCODPRO"));
			// Joins from the protocol, not from the case: the PDGADVOGA row is found through
			// PROCODIGO and PRODELEGA. Because the join is INNER, a protocol without such a row
			// removes the case.
			Relation objRelationDgtproAdvoga = new Relation("PDGPROTOC", "PDGADVOGA", RelationType.INNER, lstConditionsRelProtocAdvGanhar);
			this.RelationList.Add(objRelationDgtproAdvoga);

			//Relacion entre expediente e incidencias previas
			List<Condition> lstConditionsRelExpProtocolIncidency = new List<Condition>();
			lstConditionsRelExpProtocolIncidency.Add(new Condition("DGTEXPEDI.EXPCODINT", "PDGINCPRE.INECODEXP"));
			lstConditionsRelExpProtocolIncidency.Add(new Condition("DGTEXPEDI.EXPDELEGA", "PDGINCPRE.INECODDEL"));
			// This condition ties the incidence to the protocol as well as to the case, so an
			// incidence belonging to another protocol of the same case does not match.
			lstConditionsRelExpProtocolIncidency.Add(new Condition("PDGPROTOC.PROCODIGO", "PDGINCPRE.INECODPRO"));
			// Ties each case to its latest withdrawal only: INEDATDES must equal the highest
			// INEDATDES for the same protocol code. The subquery filters on INECODPRO and on the
			// protocol's delegation. Because the join is INNER, a case whose protocol has no incidence row
			// is dropped from the results.
			lstConditionsRelExpProtocolIncidency.Add(new Condition("PDGINCPRE.INEDATDES", "(SELECT MAX(PDGINCPRE.INEDATDES) FROM PDGINCPRE WHERE PDGINCPRE.INECODPRO = PDGPROTOC.PROCODIGO AND PDGINCPRE.INECODDEL = PDGPROTOC.PRODELEGA)"));
			Relation objRelationDgtexpediPdgincpre = new Relation("DGTEXPEDI", "PDGINCPRE", RelationType.INNER, lstConditionsRelExpProtocolIncidency);
			this.RelationList.Add(objRelationDgtexpediPdgincpre);

			//Relacion entre protocolo y Tipo Operaçao
			List<Condition> lstConditionsRelProtocOperProc = new List<Condition>();
			lstConditionsRelProtocOperProc.Add(new Condition("PDGPROTOC.PROTIPOPE", "PDGOPEPRO.OPRCODIGO"));
			lstConditionsRelProtocOperProc.Add(new Condition("PDGPROTOC.PRODELEGA", "PDGOPEPRO.OPRDELEGA"));
			// LEFT: a protocol with no matching operation row is kept, and the operation columns
			// stay empty.
			Relation objRelationDgtproPdgOperPro = new Relation("PDGPROTOC", "PDGOPEPRO", RelationType.LEFT, lstConditionsRelProtocOperProc);
			this.RelationList.Add(objRelationDgtproPdgOperPro);

			//Relacion entre operaçao del proceso e tipo Operaçao
			List<Condition> lstConditionsRelNotariOperation = new List<Condition>();
			lstConditionsRelNotariOperation.Add(new Condition("PDGOPEPRO.OPRCODTOP", "PDGTIPOPE.TOPCODIGO"));
			lstConditionsRelNotariOperation.Add(new Condition("PDGOPEPRO.OPRDELEGA", "PDGTIPOPE.TOPDELEGA"));
			// This relation starts from PDGOPEPRO rather than PDGPROTOC, so it depends on the
			// previous one. It is also LEFT, so a missing operation type keeps the row.
			Relation objRelationPdgNotAriPdgTipope = new Relation("PDGOPEPRO", "PDGTIPOPE", RelationType.LEFT, lstConditionsRelNotariOperation);
			this.RelationList.Add(objRelationPdgNotAriPdgTipope);
		}

		/// <summary>
		/// SetSerializedValues copies stored values back into this instance. Field initializers
		/// still run first, but the parameterless constructor is not called, so the relations are
		/// not added to RelationList here.
		/// </summary>
		protected EntProcesoBusquedaWebRequest(SerializationInfo info, StreamingContext context)
		{
			this.SetSerializedValues(info, this);
		}

		#region Atributos

		/// <summary>
		/// Validators follow each backing field's DbType: Int32 fields get IsNumericValidator,
		/// DateTime fields get DateFormatValidator and string fields get StringLengthValidator.
		/// CodigoExpediente and CodigoDelegacion are the only required ones.
		/// </summary>
		[DataMember()]
		[IsNumericValidator(), RequiredFieldValidator()]
		public Field CodigoExpediente
		{
			get { return this._CodigoExpediente; }
			// The setter swaps the whole Field object, so a new value must carry its own column,
			// table and flags; the ones set by the initializer are not kept.
			set { this._CodigoExpediente = value; }
		}

		/// <summary>
		/// Maps MEXDELEGA, the delegation column that the first relation pairs with
		/// DGTEXPEDI.EXPDELEGA.
		/// </summary>
		[DataMember()]
		[IsBranchProperty()]
		[StringLengthValidator(3), RequiredFieldValidator()]
		public Field CodigoDelegacion
		{
			get { return this._CodigoDelegacion; }
			set { this._CodigoDelegacion = value; }
		}

		[DataMember()]
		[StringLengthValidator(100)]
		public Field NombreComprador
		{
			get { return this._NombreComprador; }
			set { this._NombreComprador = value; }
		}

		[DataMember()]
		[StringLengthValidator(100)]
		public Field NombreVendedor
		{
			get { return this._NombreVendedor; }
			set { this._NombreVendedor = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaEscritura
		{
			get { return this._FechaEscritura; }
			set { this._FechaEscritura = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaCreacion
		{
			get { return this._FechaCreacion; }
			set { this._FechaCreacion = value; }
		}

		/// <summary>
		/// Proceso reads EXPNUMEXP from DGTEXPEDI and ProcesoBanco reads PRONUMBAN from PDGPROTOC,
		/// so these two values come from different tables.
		/// </summary>
		[DataMember()]
		[StringLengthValidator(20)]
		public Field Proceso
		{
			get { return this._Proceso; }
			set { this._Proceso = value; }
		}

		[DataMember()]
		[StringLengthValidator(30)]
		public Field ProcesoBanco
		{
			get { return this._ProcesoBanco; }
			set { this._ProcesoBanco = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field CodigoProcedencia
		{
			get { return this._CodigoProcedencia; }
			set { this._CodigoProcedencia = value; }
		}

		[DataMember()]
		[StringLengthValidator(4)]
		public Field CodigoOficina
		{
			get { return this._CodigoOficina; }
			set { this._CodigoOficina = value; }
		}

		/// <summary>
		/// NI maps MEXNUMINT on PDGMASEXP and is validated with a length of 25.
		/// </summary>
		[DataMember()]
		[StringLengthValidator(25)]
		public Field NI
		{
			get { return this._NI; }
			set { this._NI = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaEscrituraOperaçao
		{
			get { return this._FechaEscrituraOperaçao; }
			set { this._FechaEscrituraOperaçao = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaFichaAdjudicacion
		{
			get { return this._FechaFichaAdjudicacion; }
			set { this._FechaFichaAdjudicacion = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaEnvioBanco
		{
			get { return this._FechaEnvioBanco; }
			set { this._FechaEnvioBanco = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaDesistencia
		{
			get { return this._FechaDesistencia; }
			set { this._FechaDesistencia = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field Concluido
		{
			get { return this._Concluido; }
			set { this._Concluido = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field Leasing
		{
			get { return this._Leasing; }
			set { this._Leasing = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field CreditosComerciales
		{
			get { return this._CreditosComerciales; }
			set { this._CreditosComerciales = value; }
		}

		[DataMember()]
		[StringLengthValidator(100)]
		public Field NombreNotaria
		{
			get { return this._NombreNotaria; }
			set { this._NombreNotaria = value; }
		}

		/// <summary>
		/// Both contact codes are Int32 columns on PDGMASEXP and are validated as numbers, like the
		/// other Int32 fields.
		/// </summary>
		[DataMember()]
		[IsNumericValidator()]
		public Field CompradorCodigoContacto
		{
			get { return this._CompradorCodigoContacto; }
			set { this._CompradorCodigoContacto = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field VendedorCodigoContacto
		{
			get { return this._VendedorCodigoContacto; }
			set { this._VendedorCodigoContacto = value; }
		}
		#endregion

	}
}
