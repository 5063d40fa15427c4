/*
 * Defines a property record for a generic data layer. Each public Field property binds one result
 * column: either a DGTINMUEB column, or a column, aliased select item or SQL expression taken from
 * a lookup table. The constructor fills the inherited RelationList with the left joins that those
 * lookup columns travel through. Lookup tables used more than once are joined under numbered
 * aliases such as DGTPROSJF1 or DGTPERSON2, and only the constructor's relation strings introduce
 * those aliases. The Field expressions that name them must therefore change together with the
 * joins. Validation and DataMember attributes sit on the properties, and lists of child request
 * objects travel alongside the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Request model for one property row. RelationList, HasFiles and Auditar come from
    /// GenericModel, since none of them is declared in this class. The class is marked both
    /// DataContract and Serializable. Neither DataContractSerializer nor BinaryFormatter runs
    /// constructors or field initializers when rebuilding an object, so this constructor's joins
    /// and the Field defaults below are not recreated on deserialization.
    /// </summary>
    [DataContract]
	[Serializable]
	public class EntInmuebleRequest:GenericModel
	{
		/// <summary>
		/// Builds the join graph rooted at DGTINMUEB by appending one Relation per lookup to
		/// RelationList, then sets two inherited flags. Every relation is a left join with one
		/// equality Condition written as two "table.column" strings. A property whose code column
		/// is null or matches no lookup row is still returned, with that lookup's columns empty. If
		/// a code matches several lookup rows, the property row repeats once per match.
		/// </summary>
		public EntInmuebleRequest()
		{
            // A new list is built for each relation rather than cleared and reused, so no two
            // Relation objects receive the same list instance. The first condition formats as the
            // DGTINMUEB table name followed by ".INMESTCOM", paired with the DGTINMECO name
            // followed by ".INECODIGO". That join feeds TipoEstadoComercial.
            List<Condition> conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMESTCOM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMECO, "INECODIGO")));
            Relation rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMECO, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCAPTAC to DGTINMCAP.INACODIGO, supplying the INADESCRI column that
            // TipoCaptacion reads. CodigoTipoCaptacion holds the same INMCAPTAC value, so the code
            // and its description come from one join.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCAPTAC"), string.Format("{0}.{1}", TipoTablaBD.DGTINMCAP, "INACODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMCAP, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODCOM to DGTINMCOM.INCCODIGO. Every community column read below depends on
            // this single relation: INCDESCRI, INCPRESID, INCOTRCON, INCTELEFO, INCEMAILS and
            // INCNUMCIF.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODCOM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMCOM, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODPRO to INTPROVIN.PROCODIGO. INTPROVIN and DGTPROCED both expose a
            // PRONOMBRE column, which is why the Provincia and Procedencia Fields qualify it by
            // table and give it different aliases.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODMUN to INTMUNICI.MUNCODIGO, matching on that one code column only;
            // Municipio reads MUNNOMBRE through it.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, conds);
            RelationList.Add(rel);
            
            // Joins INMCODPRC to DGTPROCED.PROCODIGO, feeding Procedencia. The INMCODPRC value
            // itself is held by CodigoProcedencia, the only property in the class marked
            // RequiredFieldValidator.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // The court join keys on DGTJUZGAD.JUZNUMINT. CodigoJuzgado holds the INMCODJUZ side,
            // and the Juzgado expression reads JUZNOMBRE and JUZNUMJUZ from the matched row.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJUZ"), string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZNUMINT")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTJUZGAD, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // First of three joins to the same DGTPROSJF table. The second Relation argument is
            // the table name followed by an alias, formatted as the DGTPROSJF name plus "
            // DGTPROSJF1". The condition's right side names the alias rather than the table,
            // because three copies of one table in a query can only be told apart by alias.
            // INMCODJPR drives this copy.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJPR"), string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF1",TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Second DGTPROSJF copy, aliased DGTPROSJF2 and keyed by INMCODJLI. The suffixes 1, 2
            // and 3 line up with INMCODJPR, INMCODJLI and INMCODJCA in that order.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJLI"), string.Format("{0}.{1}", "DGTPROSJF2", "PSJCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF2", TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Third DGTPROSJF copy, aliased DGTPROSJF3 and keyed by INMCODJCA.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJCA"), string.Format("{0}.{1}", "DGTPROSJF3", "PSJCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF3", TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Second-level join: each DGTPROSJF alias reaches its own DGTSIJUFI copy through
            // PSJCODSJF. Both sides are written with aliases, so this relation refers to
            // DGTPROSJF1 exactly as the earlier relation introduced it. The full path is
            // DGTINMUEB.INMCODJPR to DGTPROSJF1.PSJCODIGO, then DGTPROSJF1.PSJCODSJF to
            // DGTSIJUFI1.SJFCODIGO. It ends at the SJFDESCRI column that SituacionJuridicaProcesal
            // reads.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI1", "SJFCODIGO")));
            rel = new Relation(string.Format("{0} DGTPROSJF1",TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI1", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Same chain for the second copy: DGTPROSJF2 to DGTSIJUFI2, whose SJFDESCRI the
            // SituacionJuridicaLiquidacion Field selects as LIQUID.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF2", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI2", "SJFCODIGO")));
            rel = new Relation(string.Format("{0} DGTPROSJF2", TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI2", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Third chain, DGTPROSJF3 to DGTSIJUFI3, read by SituacionJuridicaCarga as CARGA. The
            // number must agree across the left alias, the right alias and the Field expression.
            // Pairing DGTPROSJF3 with DGTSIJUFI2, for example, would put the liquidation
            // description under the charge label.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF3", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI3", "SJFCODIGO")));
            rel = new Relation(string.Format("{0} DGTPROSJF3", TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI3", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODPSP to DGTPROSIP.PSPCODIGO, the first step of a two-table chain.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPSP"), string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROSIP, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // This join starts from DGTPROSIP rather than DGTINMUEB: PSPCODSIP to
            // DGTSITPOS.SIPCODIGO, supplying the SIPDESCRI read by SituacionPosesoria. No alias is
            // needed because each of these tables appears once. If the first step finds no row,
            // this one finds none either.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODSIP"), string.Format("{0}.{1}", TipoTablaBD.DGTSITPOS, "SIPCODIGO")));
            rel = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODREG to DGTREGIST.REGNUMINT; the Registro Field reads REGNOMBRE through
            // it.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODREG"), string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMINT")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTREGIST, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODTIP to DGTPRORTF.PTFCODIGO. CodigoTipoFinca holds the INMCODTIP value.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODTIP"), string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPRORTF, RelationType.LeftJoin, conds);
            RelationList.Add(rel);
            // Chained from DGTPRORTF through PTFCODRTF to DGTRECTIF.RTFCODIGO, whose RTFDESCRI
            // column TipoFinca reads. The type description therefore sits two joins away from the
            // property row, and a missing DGTPRORTF match leaves it empty.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"), string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")));
            rel = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // DGTPERSON is joined twice. Alias DGTPERSON1 is keyed by INMCODPRP and serves the
            // Propietario and CIFPropietario Fields, which name DGTPERSON1 in their column text.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRP"), string.Format("{0}.{1}", "DGTPERSON1", "PERCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPERSON1", TipoTablaBD.DGTPERSON), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Alias DGTPERSON2 is keyed by INMCODDEU and serves Deudor. CodigoDeudor holds the
            // INMCODDEU value.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODDEU"), string.Format("{0}.{1}", "DGTPERSON2", "PERCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPERSON2", TipoTablaBD.DGTPERSON), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODIPR to DGTINMPMO.IPRCODIGO. Promocion and CodigoActivoPromocion both
            // read DGTINMPMO columns through this join.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIPR"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPMO, "IPRCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMPMO, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // DGTINMSOC is also joined twice. Alias DGTINMSOC1 is keyed by INMSOCORI and read by
            // SociedadPatrimonialOrigen.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMSOCORI"), string.Format("{0}.{1}", "DGTINMSOC1", "SOCCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTINMSOC1",TipoTablaBD.DGTINMSOC), RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Alias DGTINMSOC2 is keyed by INMSOCACT. Both SociedadPatrimonialActual and
            // SociedadPatrimonialActualTitulizada read from this alias.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMSOCACT"), string.Format("{0}.{1}", "DGTINMSOC2", "SOCCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTINMSOC2", TipoTablaBD.DGTINMSOC), RelationType.LeftJoin, conds);
            RelationList.Add(rel);
            
            // Joins INMCODREM to DGTINMREM.REMCODIGO; the Remesa Field reads REMDESCRI through it.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODREM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMREM, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

            // Joins INMCODVI to DGTSIGVIA.SIGCODIGO. TipoVia reads SIGDESCRI, and CodigoTipoVia
            // holds INMCODVI.
            conds = new List<Condition>();
            conds.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODVI"), string.Format("{0}.{1}", TipoTablaBD.DGTSIGVIA, "SIGCODIGO")));
            rel = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTSIGVIA, RelationType.LeftJoin, conds);
            RelationList.Add(rel);

			// Both flags are inherited and are set only after all the joins have been added, for
			// every instance built through this constructor.
			HasFiles = true;
            Auditar = true;
		}
		/// <summary>
		/// Codigo is the only Field whose first three boolean arguments are true; every other Field
		/// passes false in those positions. The joins key on other DGTINMUEB columns, not on
		/// INMCODIGO.
		/// </summary>
		private Field _Codigo = new Field("INMCODIGO", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Campo 'INMCODIGO' de 'DGTINMUEB' 
        /// </summary>
        [DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

        /// <summary>
        /// The column argument is a complete SQL select item. It formats as the DGTPROCED table
        /// name plus ".PRONOMBRE AS PRONOMBRE", qualified by table because INTPROVIN also carries a
        /// PRONOMBRE column.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Campo 'PRONOMBRE' de 'DGTPROCED' 
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Uses the shorter Field overload with four booleans and sets FilterOrder in an object
        /// initializer. Only some Fields get a FilterOrder, and the numbers do not follow
        /// declaration order: Entidad is 2, while CodigoProcedencia, declared much further down, is
        /// 1.
        /// </summary>
        private Field _Entidad = new Field("INMENTIDA", DbType.String, TipoTablaBD.DGTINMUEB, "Entidad", false, false, false, false) { FilterOrder = 2 };
		[StringLengthValidator(25)]
        [DataMember]
		public Field Entidad
		{
			get { return _Entidad; }
			set { _Entidad = value; }
		}

		private Field _CodigoActivo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 3 };
		[StringLengthValidator(50)]
        [DataMember]
        public Field CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

		/// <summary>
		/// FilterOrder values 4 through 7 go to the four date columns INMFECALT, INMFECVEN,
		/// INMFECADJ and INMFECLAN, in the order they are declared.
		/// </summary>
		private Field _FechaAlta = new Field("INMFECALT", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Alta", false, false, false, false) { FilterOrder = 4 };
        [DataMember]
		public Field FechaAlta
		{
			get { return _FechaAlta; }
			set { _FechaAlta = value; }
		}

		private Field _FechaVenta = new Field("INMFECVEN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Venta", false, false, false, false) { FilterOrder = 5 };
        [DataMember]
		public Field FechaVenta
		{
			get { return _FechaVenta; }
			set { _FechaVenta = value;}
		}

		/// <summary>
		/// FechaAdjudicacion is one of five Fields carrying DateFormatValidator. The other four are
		/// FechaAlquiler, FechaEnvio, FechaRevisionCatastral and FechaTasacion. The remaining
		/// DateTime Fields have no validator attribute.
		/// </summary>
		private Field _FechaAdjudicacion = new Field("INMFECADJ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Adjudicación", false, false, false, false) { FilterOrder = 6 };
        [DataMember]
		[DateFormatValidator]
		public Field FechaAdjudicacion
		{
			get { return _FechaAdjudicacion; }
			set { _FechaAdjudicacion = value; }
		}
		
		private Field _FechaLanzamiento = new Field("INMFECLAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Lanzamiento", false, false, false, false) { FilterOrder = 7 };
        [DataMember]
		public Field FechaLanzamiento
		{
			get { return _FechaLanzamiento; }
			set { _FechaLanzamiento = value; }
		}

		/// <summary>
		/// Formats as the INTPROVIN table name plus ".PRONOMBRE AS PRONOMBRE1". The alias
		/// PRONOMBRE1 keeps this column separate from Procedencia's PRONOMBRE in the result set.
		/// </summary>
		private Field _Provincia = new Field(string.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value;}
		}

		/// <summary>
		/// Given unqualified, MUNNOMBRE depends on being unambiguous among the joined tables. A new
		/// join that brought in another MUNNOMBRE column would require qualifying it, as Provincia
		/// does.
		/// </summary>
		private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
		[StringLengthValidator(75)]
        [DataMember]
		public Field Municipio
		{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

		private Field _CodigoPostal = new Field("INMCODPOS", DbType.String, TipoTablaBD.DGTINMUEB, "Código Postal", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoPostal
		{
			get { return _CodigoPostal; }
			set { _CodigoPostal = value; }
		}

		/// <summary>
		/// Direccion gets FilterOrder 15. The address-part Fields that follow (number, floor,
		/// staircase, door) get none.
		/// </summary>
		private Field _Direccion = new Field("INMDIRECC", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección", false, false, false, false) { FilterOrder = 15 };
		[StringLengthValidator(200)]
        [DataMember]
		public Field Direccion
		{
			get { return _Direccion; }
			set { _Direccion = value; }
		}
        
		private Field _Numero = new Field("INMDIRNUM", DbType.String, TipoTablaBD.DGTINMUEB, "Número", false, false, false, false, false, false);
		[StringLengthValidator(17)]
        [DataMember]
		public Field Numero
		{
			get { return _Numero; }
			set { _Numero = value; }
		}

		private Field _Piso = new Field("INMDIRPIS", DbType.String, TipoTablaBD.DGTINMUEB, "Piso", false, false, false, false, false, false);
		[StringLengthValidator(11)]
        [DataMember]
		public Field Piso
		{
			get { return _Piso; }
			set { _Piso = value; }
		}

		private Field _Escalera = new Field("INMDIRESC", DbType.String, TipoTablaBD.DGTINMUEB, "Escalera", false, false, false, false, false, false);
		[StringLengthValidator(5)]
        [DataMember]
		public Field Escalera
		{
			get { return _Escalera; }
			set { _Escalera = value; }
		}

		private Field _Puerta = new Field("INMDIRPUE", DbType.String, TipoTablaBD.DGTINMUEB, "Puerta", false, false, false, false, false, false);
		[StringLengthValidator(17)]
        [DataMember]
		public Field Puerta
		{
			get { return _Puerta; }
			set { _Puerta = value; }
		}

		/// <summary>
		/// Reads INADESCRI from DGTINMCAP through the INMCAPTAC join, so it is empty whenever
		/// CodigoTipoCaptacion has no match.
		/// </summary>
		private Field _TipoCaptacion = new Field("INADESCRI", DbType.String, TipoTablaBD.DGTINMCAP, "Tipo Captación", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field TipoCaptacion
		{
			get { return _TipoCaptacion; }
			set { _TipoCaptacion = value; }
		}

		/// <summary>
		/// Reads INEDESCRI from DGTINMECO through the first join in the constructor, keyed by
		/// INMESTCOM.
		/// </summary>
		private Field _TipoEstadoComercial = new Field("INEDESCRI", DbType.String, TipoTablaBD.DGTINMECO, "Tipo Estado Comercial", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field TipoEstadoComercial
		{
			get { return _TipoEstadoComercial; }
			set { _TipoEstadoComercial = value; }
		}

		/// <summary>
		/// Uses yet another Field overload, with two nulls between the boolean groups. It shares
		/// this form with no other Field in the class.
		/// </summary>
		private Field _ReferenciaCatastral = new Field("INMREFCAT", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Catastral", false, false, false, false, null, null, false, false) { FilterOrder = 17 };
		[StringLengthValidator(1700)]
        [DataMember]
		public Field ReferenciaCatastral
		{
			get { return _ReferenciaCatastral; }
			set { _ReferenciaCatastral = value; }
		}

		private Field _FechaRecepcionAuto = new Field("INMFEREAU", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRecepcionAuto", false, false, false, false, false, false);
        [DataMember]
		public Field FechaRecepcionAuto
		{
			get { return _FechaRecepcionAuto; }
			set { _FechaRecepcionAuto = value; }
		}

		/// <summary>
		/// An Int16 column that passes typeof(TipoSiNo) in place of the last two booleans.
		/// Posesion, Disponible, ComunidadConstituida, EnvioCartaCertificada, ActivoFueraCircuito,
		/// Anejo and TieneFechaVenta use the same overload. Other Int16 columns such as Llaves,
		/// Arrendado or ObraNueva are not given it.
		/// </summary>
		private Field _Inscrito = new Field("INMINSCRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Inscrito", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 25 };
		[IsNumericValidator]
        [DataMember]
		public Field Inscrito
		{
			get { return _Inscrito; }
			set { _Inscrito = value; }
		}

		private Field _Llaves = new Field("INMLLAVES", DbType.Int16, TipoTablaBD.DGTINMUEB, "Llaves", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field Llaves
		{
			get { return _Llaves; }
			set { _Llaves = value; }
		}

		private Field _Posesion = new Field("INMPOSESI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Posesión", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 31 };
		[IsNumericValidator]
        [DataMember]
		public Field Posesion
		{
			get { return _Posesion; }
			set { _Posesion = value; }
		}

		private Field _Disponible = new Field("INMDISPON", DbType.Int16, TipoTablaBD.DGTINMUEB, "Disponible", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 32 };
		[IsNumericValidator]
        [DataMember]
		public Field Disponible
		{
			get { return _Disponible; }
			set { _Disponible = value; }
		}

		/// <summary>
		/// Names alias DGTINMSOC1 directly in the column text while still passing the unaliased
		/// DGTINMSOC as its table. "AS SOCIEDAD_ORIGEN" keeps this column apart from the SOCDESCRI
		/// of DGTINMSOC2 read by SociedadPatrimonialActual.
		/// </summary>
		private Field _SociedadPatrimonialOrigen = new Field("DGTINMSOC1.SOCDESCRI AS SOCIEDAD_ORIGEN", DbType.String, TipoTablaBD.DGTINMSOC, "Sociedad Patrimonial Origen", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field SociedadPatrimonialOrigen
		{
			get { return _SociedadPatrimonialOrigen; }
			set { _SociedadPatrimonialOrigen = value; }
		}

		/// <summary>
		/// Passes a TipoBusqueda value after a null instead of two booleans. The lookup-backed code
		/// Fields all use this form: ComunidadInmueble, TipoEstadoComercial, TipoCaptacion,
		/// Provincia, Municipio, ProcedenciaInmueble, ProcedenciaRecuperacionTipoFinca, Persona,
		/// Promocion and Remesa.
		/// </summary>
		private Field _CodigoComunidad = new Field("INMCODCOM", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Comunidad", false, false, false, false, null, TipoBusqueda.ComunidadInmueble) { FilterOrder = 12 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}

		/// <summary>
		/// Descripcion carries the largest StringLengthValidator argument in the class, 5000.
		/// </summary>
		private Field _Descripcion = new Field("INMDESCRI", DbType.String, TipoTablaBD.DGTINMUEB, "Descripción", false, false, false, false) { FilterOrder = 20 };
		[StringLengthValidator(5000)]
        [DataMember]
		public Field Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}

		/// <summary>
		/// Holds INMESTCOM, the same column the constructor's first join uses. This code and the
		/// TipoEstadoComercial description therefore always describe one DGTINMECO row.
		/// </summary>
		private Field _CodigoTipoEstadoComercial = new Field("INMESTCOM", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Estado Comercial", false, false, false, false, null, TipoBusqueda.TipoEstadoComercial) { FilterOrder = 22 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoTipoEstadoComercial
		{
			get { return _CodigoTipoEstadoComercial; }
			set { _CodigoTipoEstadoComercial = value; }
		}

		/// <summary>
		/// Holds INMCAPTAC, the key of the DGTINMCAP join that fills TipoCaptacion.
		/// </summary>
		private Field _CodigoTipoCaptacion = new Field("INMCAPTAC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Captación", false, false, false, false, null, TipoBusqueda.TipoCaptacion) { FilterOrder = 22 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoTipoCaptacion
		{
			get { return _CodigoTipoCaptacion; }
			set { _CodigoTipoCaptacion = value; }
		}

		private Field _NumeroActivos = new Field("INMNUMACT", DbType.Int32, TipoTablaBD.DGTINMUEB, "Número Activos", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field NumeroActivos
		{
			get { return _NumeroActivos; }
			set { _NumeroActivos = value; }
		}

		private Field _ReferenciaActivoPadre = new Field("INMREFACP", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Activo Padre", false, false, false, false, false, false);
		[StringLengthValidator(50)]
        [DataMember]
		public Field ReferenciaActivoPadre
		{
			get { return _ReferenciaActivoPadre; }
			set { _ReferenciaActivoPadre = value; }
		}

		private Field _CopiaPrincipal = new Field("INMCOPPRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Copia Principal", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CopiaPrincipal
		{
			get { return _CopiaPrincipal; }
			set { _CopiaPrincipal = value; }
		}

		private Field _NumeroHabitaciones = new Field("INMNUMHAB", DbType.Int32, TipoTablaBD.DGTINMUEB, "Número Habitaciones", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field NumeroHabitaciones
		{
			get { return _NumeroHabitaciones; }
			set { _NumeroHabitaciones = value; }
		}

		private Field _NumeroBaños = new Field("INMNUMBAN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Número Baños", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field NumeroBaños
		{
			get { return _NumeroBaños; }
			set { _NumeroBaños = value; }
		}

		private Field _SuperficieConstruida = new Field("INMSUPCON", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Superficie Construída", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieConstruida
		{
			get { return _SuperficieConstruida; }
			set { _SuperficieConstruida = value; }
		}

		private Field _NumeroFinca = new Field("INMNUMFIN", DbType.String, TipoTablaBD.DGTINMUEB, "Número Finca", false, false, false, false) { FilterOrder = 16 };
		[StringLengthValidator(50)]
        [DataMember]
		public Field NumeroFinca
		{
			get { return _NumeroFinca; }
			set { _NumeroFinca = value; }
		}

        /// <summary>
        /// Declared as DbType.String, unlike the Int32 municipality code, and given
        /// StringLengthValidator(2). It is the only Field that passes a trailing true after its
        /// TipoBusqueda value.
        /// </summary>
        private Field _CodigoProvincia = new Field("INMCODPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia, true) { FilterOrder = 8 };
		[StringLengthValidator(2)]
        [DataMember]
		public Field CodigoProvincia
		{
			get { return _CodigoProvincia; }
			set { _CodigoProvincia = value; }
		}

        /// <summary>
        /// Holds INMCODMUN, the key of the INTMUNICI join whose MUNNOMBRE fills Municipio.
        /// </summary>
        private Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio) { FilterOrder = 9 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoMunicipio
		{
			get { return _CodigoMunicipio; }
			set { _CodigoMunicipio = value; }
		}

        /// <summary>
        /// Has FilterOrder 1, the lowest in the class. Along with Codigo, it is one of only two
        /// Fields whose DGTINMUEB column is paired with a validator that requires a value.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
		[IsNumericValidator]
		[RequiredFieldValidator]
        [DataMember]
		public Field CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		private Field _DireccionRegional = new Field("INMDIRREG", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección Regional", false, false, false, false) { FilterOrder = 19 };
		[StringLengthValidator(50)]
        [DataMember]
		public Field DireccionRegional
		{
			get { return _DireccionRegional; }
			set { _DireccionRegional = value; }
		}

		/// <summary>
		/// Holds INMCODTIP, which starts the two-step DGTPRORTF and DGTRECTIF chain. Its display
		/// label differs from the Field name.
		/// </summary>
		private Field _CodigoTipoFinca = new Field("INMCODTIP", DbType.Int32, TipoTablaBD.DGTINMUEB, "Tipo Inmueble", false, false, false, false, null, TipoBusqueda.ProcedenciaRecuperacionTipoFinca) { FilterOrder = 21 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoTipoFinca
		{
			get { return _CodigoTipoFinca; }
			set { _CodigoTipoFinca = value; }
		}

		/// <summary>
		/// Reads RTFDESCRI from DGTRECTIF, the far end of the chain started by CodigoTipoFinca.
		/// </summary>
		private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field TipoFinca
		{
			get { return _TipoFinca; }
			set { _TipoFinca = value; }
		}

		private Field _LineaFactura = new Field("INMLINFAC", DbType.String, TipoTablaBD.DGTINMUEB, "Línea Factura", false, false, false, false, false, false);
		[StringLengthValidator(15)]
        [DataMember]
		public Field LineaFactura
		{
			get { return _LineaFactura; }
			set { _LineaFactura = value; }
		}

		/// <summary>
		/// Reads the community description INCDESCRI from DGTINMCOM through the INMCODCOM join.
		/// CodigoComunidad holds the matching code.
		/// </summary>
		private Field _Comunidad = new Field("INCDESCRI", DbType.String, TipoTablaBD.DGTINMCOM, "Comunidad", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field Comunidad
		{
			get { return _Comunidad; }
			set { _Comunidad = value; }
		}

		/// <summary>
		/// A TipoSiNo flag stored on DGTINMUEB itself, not on the joined community table, with
		/// FilterOrder 14.
		/// </summary>
		private Field _ComunidadConstituida = new Field("INMCOMCON", DbType.Int16, TipoTablaBD.DGTINMUEB, "Comunidad Constituída", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 14 };
        [DataMember]
		public Field ComunidadConstituida
		{
			get { return _ComunidadConstituida; }
			set { _ComunidadConstituida = value; }
		}

		private Field _VentaFinanciada = new Field("INMVENFIN", DbType.Int16, TipoTablaBD.DGTINMUEB, "Venta Financiada", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field VentaFinanciada
		{
			get { return _VentaFinanciada; }
			set { _VentaFinanciada = value; }
		}

		private Field _ImporteComunidad = new Field("INMIMPCOM", DbType.Decimal, TipoTablaBD.DGTINMUEB, "ImporteComunidad", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field ImporteComunidad
		{
			get { return _ImporteComunidad; }
			set { _ImporteComunidad = value; }
		}

		/// <summary>
		/// NumeroAuto is a string column with FilterOrder 26.
		/// </summary>
		private Field _NumeroAuto = new Field("INMNUMAUT", DbType.String, TipoTablaBD.DGTINMUEB, "NumeroAuto", false, false, false, false) { FilterOrder = 26 };
		[StringLengthValidator(10)]
        [DataMember]
		public Field NumeroAuto
		{
			get { return _NumeroAuto; }
			set { _NumeroAuto = value; }
		}

		private Field _FechaSolicitudLanzamiento = new Field("INMFSOLAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSolicitudLanzamiento", false, false, false, false, false, false);
        [DataMember]
		public Field FechaSolicitudLanzamiento
		{
			get { return _FechaSolicitudLanzamiento; }
			set { _FechaSolicitudLanzamiento = value; }
		}

		private Field _FechaSeñaladoLanzamiento = new Field("INMFSELAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSeñaladoLanzamiento", false, false, false, false, false, false);
        [DataMember]
		public Field FechaSeñaladoLanzamiento
		{
			get { return _FechaSeñaladoLanzamiento; }
			set { _FechaSeñaladoLanzamiento = value; }
		}

		private Field _Letrado = new Field("INMLETRAD", DbType.String, TipoTablaBD.DGTINMUEB, "Letrado", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field Letrado
		{
			get { return _Letrado; }
			set { _Letrado = value; }
		}

		/// <summary>
		/// Holds INMCODJUZ, which the court join matches against DGTJUZGAD.JUZNUMINT.
		/// </summary>
		private Field _CodigoJuzgado = new Field("INMCODJUZ", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoJuzgado", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoJuzgado
		{
			get { return _CodigoJuzgado; }
			set { _CodigoJuzgado = value; }
		}

		/// <summary>
		/// string.Format expands this to "JUZNOMBRE + ' ' + CONVERT(VARCHAR,JUZNUMJUZ) AS JUZGADO".
		/// A court named X with number 3 yields "X 3". Under SQL Server's default null handling for
		/// "+", a null name or number makes the whole value null, as happens when the left join
		/// finds no court.
		/// </summary>
		private Field _Juzgado = new Field(string.Format("{0} + ' ' + {1}", "JUZNOMBRE", "CONVERT(VARCHAR,JUZNUMJUZ) AS JUZGADO"), DbType.String, TipoTablaBD.DGTJUZGAD, "Juzgado", false, false, false, false, false, false);
		[StringLengthValidator(120)]
        [DataMember]
		public Field Juzgado
		{
			get { return _Juzgado; }
			set { _Juzgado = value; }
		}

		private Field _FechaDemanda = new Field("INMFECDEM", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaDemanda", false, false, false, false, false, false);
        [DataMember]
		public Field FechaDemanda
		{
			get { return _FechaDemanda; }
			set { _FechaDemanda = value; }
		}

		private Field _FechaResolución = new Field("INMFECRES", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaResolución", false, false, false, false, false, false);
        [DataMember]
		public Field FechaResolución
		{
			get { return _FechaResolución; }
			set { _FechaResolución = value; }
		}

		private Field _Procurador = new Field("INMPROCUR", DbType.String, TipoTablaBD.DGTINMUEB, "Procurador", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field Procurador
		{
			get { return _Procurador; }
			set { _Procurador = value; }
		}

		private Field _ReferenciaProcurador = new Field("INMREFPRO", DbType.String, TipoTablaBD.DGTINMUEB, "ReferenciaProcurador", false, false, false, false, false, false);
		[StringLengthValidator(6)]
        [DataMember]
		public Field ReferenciaProcurador
		{
			get { return _ReferenciaProcurador; }
			set { _ReferenciaProcurador = value; }
		}

		/// <summary>
		/// Holds INMCODJPR, the code that drives the DGTPROSJF1 alias.
		/// </summary>
		private Field _CodigoSitJuridicaProcesal = new Field("INMCODJPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaProcesal", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSitJuridicaProcesal
		{
			get { return _CodigoSitJuridicaProcesal; }
			set { _CodigoSitJuridicaProcesal = value; }
		}

		/// <summary>
		/// Qualified with alias DGTSIJUFI1 because three copies of DGTSIJUFI share the SJFDESCRI
		/// column. The "AS PROCESAL" alias keeps the three descriptions apart in the result.
		/// </summary>
		private Field _SituacionJuridicaProcesal = new Field("DGTSIJUFI1.SJFDESCRI AS PROCESAL", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Procesal", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field SituacionJuridicaProcesal
		{
			get { return _SituacionJuridicaProcesal; }
			set { _SituacionJuridicaProcesal = value; }
		}

		/// <summary>
		/// Holds INMCODJLI, the code that drives the DGTPROSJF2 alias.
		/// </summary>
		private Field _CodigoSitJuridicaLiquidacion = new Field("INMCODJLI", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaLiquidacion", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSitJuridicaLiquidacion
		{
			get { return _CodigoSitJuridicaLiquidacion; }
			set { _CodigoSitJuridicaLiquidacion = value; }
		}

		/// <summary>
		/// Reads SJFDESCRI from the DGTSIJUFI2 copy, reached through DGTPROSJF2.
		/// </summary>
		private Field _SituacionJuridicaLiquidacion = new Field("DGTSIJUFI2.SJFDESCRI AS LIQUID", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Liquidacion", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field SituacionJuridicaLiquidacion
		{
			get { return _SituacionJuridicaLiquidacion; }
			set { _SituacionJuridicaLiquidacion = value; }
		}

		/// <summary>
		/// Holds INMCODJCA, the code that drives the DGTPROSJF3 alias.
		/// </summary>
		private Field _CodigoSitJuridicaCarga = new Field("INMCODJCA", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaCarga", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSitJuridicaCarga
		{
			get { return _CodigoSitJuridicaCarga; }
			set { _CodigoSitJuridicaCarga = value; }
		}

		/// <summary>
		/// Reads SJFDESCRI from the DGTSIJUFI3 copy, reached through DGTPROSJF3.
		/// </summary>
		private Field _SituacionJuridicaCarga = new Field("DGTSIJUFI3.SJFDESCRI AS CARGA", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Carga", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field SituacionJuridicaCarga
		{
			get { return _SituacionJuridicaCarga; }
			set { _SituacionJuridicaCarga = value; }
		}

		private Field _DisponibilidadJuridica = new Field("INMDISJUR", DbType.Int16, TipoTablaBD.DGTINMUEB, "DisponibilidadJuridica", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field DisponibilidadJuridica
		{
			get { return _DisponibilidadJuridica; }
			set { _DisponibilidadJuridica = value; }
		}

		/// <summary>
		/// Holds INMCODPSP as Int16. The DGTPROSIP join matches it against PSPCODIGO.
		/// </summary>
		private Field _CodigoSituacionPosesoria = new Field("INMCODPSP", DbType.Int16, TipoTablaBD.DGTINMUEB, "CodigoSituacionPosesoria", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSituacionPosesoria
		{
			get { return _CodigoSituacionPosesoria; }
			set { _CodigoSituacionPosesoria = value; }
		}

		/// <summary>
		/// Reads SIPDESCRI from DGTSITPOS, two joins away through DGTPROSIP.
		/// </summary>
		private Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field SituacionPosesoria
		{
			get { return _SituacionPosesoria; }
			set { _SituacionPosesoria = value; }
		}

		private Field _FechaSolicitudPosesoria = new Field("INMFSOPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSolicitudPosesoria", false, false, false, false, false, false);
        [DataMember]
		public Field FechaSolicitudPosesoria
		{
			get { return _FechaSolicitudPosesoria; }
			set { _FechaSolicitudPosesoria = value; }
		}

		private Field _FechaSeñaladaPosesion = new Field("INMFSEPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSeñaladaPosesion", false, false, false, false, false, false);
        [DataMember]
		public Field FechaSeñaladaPosesion
		{
			get { return _FechaSeñaladaPosesion; }
			set { _FechaSeñaladaPosesion = value; }
		}

		private Field _FechaRealizadaPosesion = new Field("INMFREPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRealizadaPosesion", false, false, false, false, false, false);
        [DataMember]
		public Field FechaRealizadaPosesion
		{
			get { return _FechaRealizadaPosesion; }
			set { _FechaRealizadaPosesion = value; }
		}

		private Field _FechaRecepcionLlaves = new Field("INMFRELLA", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRecepcionLlaves", false, false, false, false, false, false);
        [DataMember]
		public Field FechaRecepcionLlaves
		{
			get { return _FechaRecepcionLlaves; }
			set { _FechaRecepcionLlaves = value; }
		}

		private Field _FechaInscripcionTitulo = new Field("INMFECINS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaInscripcionTitulo", false, false, false, false, false, false);
        [DataMember]
		public Field FechaInscripcionTitulo
		{
			get { return _FechaInscripcionTitulo; }
			set { _FechaInscripcionTitulo = value; }
		}

		/// <summary>
		/// Holds INMCODREG, matched by the registry join against DGTREGIST.REGNUMINT.
		/// </summary>
		private Field _CodigoRegistro = new Field("INMCODREG", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoRegistro", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoRegistro
		{
			get { return _CodigoRegistro; }
			set { _CodigoRegistro = value; }
		}

		/// <summary>
		/// Reads REGNOMBRE from DGTREGIST through the INMCODREG join.
		/// </summary>
		private Field _Registro = new Field("REGNOMBRE", DbType.String, TipoTablaBD.DGTREGIST, "Registro", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field Registro
		{
			get { return _Registro; }
			set { _Registro = value; }
		}

		/// <summary>
		/// The constructor adds no join on INMCODAMB, so no description column accompanies this
		/// code.
		/// </summary>
		private Field _CodigoAmbitoCompetencial = new Field("INMCODAMB", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoAmbitoCompetencial", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoAmbitoCompetencial
		{
			get { return _CodigoAmbitoCompetencial; }
			set { _CodigoAmbitoCompetencial = value; }
		}

		/// <summary>
		/// Tomo, Libro and Folio are string columns, each given StringLengthValidator(10). The
		/// inscription number after them is Int32.
		/// </summary>
		private Field _Tomo = new Field("INMFINTOM", DbType.String, TipoTablaBD.DGTINMUEB, "Tomo", false, false, false, false, false, false);
		[StringLengthValidator(10)]
        [DataMember]
		public Field Tomo
		{
			get { return _Tomo; }
			set { _Tomo = value; }
		}

		private Field _Libro = new Field("INMFINLIB", DbType.String, TipoTablaBD.DGTINMUEB, "Libro", false, false, false, false, false, false);
		[StringLengthValidator(10)]
        [DataMember]
		public Field Libro
		{
			get { return _Libro; }
			set { _Libro = value; }
		}

		private Field _Folio = new Field("INMFINFOL", DbType.String, TipoTablaBD.DGTINMUEB, "Folio", false, false, false, false, false, false);
		[StringLengthValidator(10)]
        [DataMember]
		public Field Folio
		{
			get { return _Folio; }
			set { _Folio = value; }
		}

		private Field _NumInscripcion = new Field("INMFININS", DbType.Int32, TipoTablaBD.DGTINMUEB, "NumInscripcion", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field NumInscripcion
		{
			get { return _NumInscripcion; }
			set { _NumInscripcion = value; }
		}

		private Field _PrecioVenta = new Field("INMPREVEN", DbType.Decimal, TipoTablaBD.DGTINMUEB, "PrecioVenta", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field PrecioVenta
		{
			get { return _PrecioVenta; }
			set { _PrecioVenta = value; }
		}

		private Field _SuperficieRealSuelo = new Field("INMSUPREA", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieRealSuelo", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieRealSuelo
		{
			get { return _SuperficieRealSuelo; }
			set { _SuperficieRealSuelo = value; }
		}

		private Field _SuperficieUtil = new Field("IMNSUPUTI", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieUtil", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieUtil
		{
			get { return _SuperficieUtil; }
			set { _SuperficieUtil = value; }
		}

		private Field _SuperficieRegistralUtil = new Field("INMSUPREG", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieRegistralUtil", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieRegistralUtil
		{
			get { return _SuperficieRegistralUtil; }
			set { _SuperficieRegistralUtil = value; }
		}

		private Field _SuperficieBajoRasante = new Field("INMBAJRAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieBajoRasante", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieBajoRasante
		{
			get { return _SuperficieBajoRasante; }
			set { _SuperficieBajoRasante = value; }
		}

		private Field _SuperficieSobreRasante = new Field("INMSOBRAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieSobreRasante", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieSobreRasante
		{
			get { return _SuperficieSobreRasante; }
			set { _SuperficieSobreRasante = value; }
		}

		private Field _SuperficieTerrazas = new Field("INMSUPTER", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieTerrazas", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SuperficieTerrazas
		{
			get { return _SuperficieTerrazas; }
			set { _SuperficieTerrazas = value; }
		}

		private Field _AñoConstruccion = new Field("INMANCONT", DbType.Int32, TipoTablaBD.DGTINMUEB, "AñoConstruccion", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field AñoConstruccion
		{
			get { return _AñoConstruccion; }
			set { _AñoConstruccion = value; }
		}

		private Field _PlazasGaraje = new Field("INMNUMGAR", DbType.Int32, TipoTablaBD.DGTINMUEB, "PlazasGaraje", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field PlazasGaraje
		{
			get { return _PlazasGaraje; }
			set { _PlazasGaraje = value; }
		}
		
		private Field _ObraNueva = new Field("INMOBRNUE", DbType.Int16, TipoTablaBD.DGTINMUEB, "ObraNueva", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field ObraNueva
		{
			get { return _ObraNueva; }
			set { _ObraNueva = value; }
		}

		private Field _PorcentajeObraRealizado = new Field("INMPOROBR", DbType.Decimal, TipoTablaBD.DGTINMUEB, "PorcentajeObraRealizado", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field PorcentajeObraRealizado
		{
			get { return _PorcentajeObraRealizado; }
			set { _PorcentajeObraRealizado = value; }
		}

		private Field _Arrendado = new Field("INMARREND", DbType.Int16, TipoTablaBD.DGTINMUEB, "Arrendado", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field Arrendado
		{
			get { return _Arrendado; }
			set { _Arrendado = value; }
		}

		/// <summary>
		/// LicenciaPrimeraOcupacion, LicenciaActividad, LicenciaUso, BoletinIndustria and
		/// CertificadoFinObra form a run of Int16 Fields whose fourth boolean is true, the same
		/// value CodigoProcedencia passes.
		/// </summary>
		private Field _LicenciaPrimeraOcupacion = new Field("INMLICPRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaPrimeraOcupacion", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field LicenciaPrimeraOcupacion
		{
			get { return _LicenciaPrimeraOcupacion; }
			set { _LicenciaPrimeraOcupacion = value; }
		}

		private Field _LicenciaActividad = new Field("INMLICACT", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaActividad", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field LicenciaActividad
		{
			get { return _LicenciaActividad; }
			set { _LicenciaActividad = value; }
		}

		private Field _LicenciaUso = new Field("INMLICUSO", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaUso", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field LicenciaUso
		{
			get { return _LicenciaUso; }
			set { _LicenciaUso = value; }
		}

		private Field _BoletinIndustria = new Field("INMBOLIND", DbType.Int16, TipoTablaBD.DGTINMUEB, "BoletinIndustria", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field BoletinIndustria
		{
			get { return _BoletinIndustria; }
			set { _BoletinIndustria = value; }
		}

		private Field _CertificadoFinObra = new Field("INMCERFIN", DbType.Int16, TipoTablaBD.DGTINMUEB, "CertificadoFinObra", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CertificadoFinObra
		{
			get { return _CertificadoFinObra; }
			set { _CertificadoFinObra = value; }
		}

		/// <summary>
		/// Read from DGTINMCOM rather than DGTINMUEB. These community contact Fields are filled
		/// through the INMCODCOM join, and every property linked to the same community row shows
		/// the same values.
		/// </summary>
		private Field _PresidenteComunidad = new Field("INCPRESID", DbType.String, TipoTablaBD.DGTINMCOM, "Presidente Comunidad", false, false, false, false, false, false);
		[StringLengthValidator(150)]
        [DataMember]
		public Field PresidenteComunidad
		{
			get { return _PresidenteComunidad; }
			set { _PresidenteComunidad = value; }
		}

		private Field _OtroContactoComunidad = new Field("INCOTRCON", DbType.String, TipoTablaBD.DGTINMCOM, "Otro Contacto Comunidad", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field OtroContactoComunidad
		{
			get { return _OtroContactoComunidad; }
			set { _OtroContactoComunidad = value; }
		}

		private Field _TelefonoComunidad = new Field("INCTELEFO", DbType.String, TipoTablaBD.DGTINMCOM, "Telefono Comunidad", false, false, false, false, false, false);
		[StringLengthValidator(100)]
        [DataMember]
		public Field TelefonoComunidad
		{
			get { return _TelefonoComunidad; }
			set { _TelefonoComunidad = value; }
		}

		private Field _EmailComunidad = new Field("INCEMAILS", DbType.String, TipoTablaBD.DGTINMCOM, "Email Comunidad", false, false, false, false, false, false);
		[StringLengthValidator(150)]
        [DataMember]
		public Field EmailComunidad
		{
			get { return _EmailComunidad; }
			set { _EmailComunidad = value; }
		}

        /// <summary>
        /// The child lists start empty, so a newly built instance can be added to without a null
        /// check. The setters accept any list, null included. Because deserialization skips field
        /// initializers, a list absent from the payload arrives as null.
        /// </summary>
        private List<EntGestionRequest> _Gestiones = new List<EntGestionRequest>();
        [DataMember]
        public List<EntGestionRequest> Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }
        /// <summary>
        /// GestionesFactura, FacturaProveedor, Seguimiento and ComunidadAdicional follow the same
        /// pattern: empty on construction and replaceable through the setter.
        /// </summary>
        private List<EntInmuebleFacturaGestionRequest> _GestionesFactura = new List<EntInmuebleFacturaGestionRequest>();
        [DataMember]
        public List<EntInmuebleFacturaGestionRequest> GestionesFactura
        {
            get { return _GestionesFactura; }
            set { _GestionesFactura = value; }
        }
        private List<EntInmuebleFacturaProveedorRequest> _FacturaProveedor = new List<EntInmuebleFacturaProveedorRequest>();
        [DataMember]
        public List<EntInmuebleFacturaProveedorRequest> FacturaProveedor
        {
            get { return _FacturaProveedor; }
            set { _FacturaProveedor = value; }
        }
        private List<EntInmuebleSeguimientoRequest> _Seguimiento = new List<EntInmuebleSeguimientoRequest>();
        [DataMember]
        public List<EntInmuebleSeguimientoRequest> Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value;}
        }
        private List<EntComunidadAdicionalRequest> _ComunidadAdicional = new List<EntComunidadAdicionalRequest>();
        [DataMember]
        public List<EntComunidadAdicionalRequest> ComunidadAdicional
        {
            get { return _ComunidadAdicional; }
            set { _ComunidadAdicional = value; }
        }

        /// <summary>
        /// Bound to CONFECVEN with an empty string as its table instead of a TipoTablaBD member.
        /// None of the constructor's relations mention CONFECVEN.
        /// </summary>
        private Field _TieneFechaVenta = new Field("CONFECVEN", DbType.Int16, "", "Tiene Fecha Venta", false, false, false, false,typeof(TipoSiNo)) { FilterOrder = 27 };

        /// <summary>
        /// Campo "TIENE FECHA DE VENTA"
        /// </summary>
        [DataMember]
        public Field TieneFechaVenta
        {
            get { return _TieneFechaVenta; }
            set { _TieneFechaVenta = value; }
        }
        /// <summary>
        /// A plain decimal, not a Field, so it carries no column binding. It starts at 0 and keeps
        /// that value until something assigns it.
        /// </summary>
        private decimal _TotalFacturadoCliente = 0;
        /// <summary>
        /// Totales facturados a clientes para este inmueble
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public decimal TotalFacturadoCliente
        {
            get { return _TotalFacturadoCliente; }
            set { _TotalFacturadoCliente = value; }
        }

        /// <summary>
        /// Like TotalFacturadoCliente, a plain decimal defaulting to 0 with no column binding.
        /// </summary>
        private decimal _TotalFacturadoProveedor = 0;
        /// <summary>
        /// Totales facturados de proveedores para este inmueble
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public decimal TotalFacturadoProveedor
        {
            get { return _TotalFacturadoProveedor; }
            set { _TotalFacturadoProveedor = value; }
        }

		/// <summary>
		/// Reads INCNUMCIF from the joined DGTINMCOM table but has FilterOrder 13, placing it next
		/// to CodigoComunidad's 12.
		/// </summary>
		private Field _CIFComunidad = new Field("INCNUMCIF", DbType.String, TipoTablaBD.DGTINMCOM, "CIF Comunidad", false, false, false, false) { FilterOrder = 13 };
		[StringLengthValidator(25)]
        [DataMember]
		public Field CIFComunidad
		{
			get { return _CIFComunidad; }
			set { _CIFComunidad = value; }
		}

		/// <summary>
		/// Vendedor is a DGTINMUEB string column with FilterOrder 30.
		/// </summary>
		private Field _Vendedor = new Field("INMVENDED", DbType.String, TipoTablaBD.DGTINMUEB, "Vendedor", false, false, false, false) { FilterOrder = 30 };
		[StringLengthValidator(250)]
        [DataMember]
		public Field Vendedor
		{
			get { return _Vendedor; }
			set { _Vendedor = value; }
		}

		/// <summary>
		/// Holds INMCODPRP, the key of the DGTPERSON1 join. Unlike CodigoDeudor, it gets no
		/// TipoBusqueda and no FilterOrder.
		/// </summary>
		private Field _CodigoPropietario = new Field("INMCODPRP", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoPropietario", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoPropietario
		{
			get { return _CodigoPropietario; }
			set { _CodigoPropietario = value; }
		}

		/// <summary>
		/// Holds INMCODDEU, the key of the DGTPERSON2 join, with a Persona lookup and FilterOrder
		/// 29.
		/// </summary>
		private Field _CodigoDeudor = new Field("INMCODDEU", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoDeudor", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 29 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoDeudor
		{
			get { return _CodigoDeudor; }
			set { _CodigoDeudor = value; }
		}

		/// <summary>
		/// Names alias DGTPERSON1 explicitly because both DGTPERSON copies expose PERNOMBRE. The
		/// "AS PROPIETARIO" alias separates the owner's name from the debtor's.
		/// </summary>
		private Field _Propietario = new Field("DGTPERSON1.PERNOMBRE AS PROPIETARIO", DbType.String, TipoTablaBD.DGTPERSON, "Propietario", false, false, false, false, false, false);
        [DataMember]
		public Field Propietario
		{
			get { return _Propietario; }
			set { _Propietario = value; }
		}

		/// <summary>
		/// Also reads DGTPERSON1, so the owner's name and tax number always come from the same
		/// person row.
		/// </summary>
		private Field _CIFPropietario = new Field("DGTPERSON1.PERNUMNIF AS CIFPROPIETARIO", DbType.String, TipoTablaBD.DGTPERSON, "CIF Propietario", false, false, false, false, false, false);
        [DataMember]
		public Field CIFPropietario
		{
			get { return _CIFPropietario; }
			set { _CIFPropietario = value; }
		}

		/// <summary>
		/// Reads PERNOMBRE from the DGTPERSON2 alias, selected as DEUDOR, so it follows INMCODDEU
		/// rather than INMCODPRP.
		/// </summary>
		private Field _Deudor = new Field("DGTPERSON2.PERNOMBRE AS DEUDOR", DbType.String, TipoTablaBD.DGTPERSON, "Deudor", false, false, false, false, false, false);
        [DataMember]
		public Field Deudor
		{
			get { return _Deudor; }
			set { _Deudor = value; }
		}

		private Field _PrecioRenta = new Field("INMPREREN", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Precio Renta", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field PrecioRenta
		{
			get { return _PrecioRenta; }
			set { _PrecioRenta = value; }
		}

		private Field _PrecioOferta = new Field("INMPREOFE", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Precio Oferta", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field PrecioOferta
		{
			get { return _PrecioOferta; }
			set { _PrecioOferta = value; }
		}

		private Field _NumeroOferta = new Field("INMNUMOFE", DbType.String, TipoTablaBD.DGTINMUEB, "Número Oferta", false, false, false, false, false, false);
		[StringLengthValidator(15)]
        [DataMember]
		public Field NumeroOferta
		{
			get { return _NumeroOferta; }
			set { _NumeroOferta = value; }
		}

		/// <summary>
		/// The Field is named NombreArrendatario, but its display label is just "Arrendatario".
		/// </summary>
		private Field _NombreArrendatario = new Field("INMNOMARR", DbType.String, TipoTablaBD.DGTINMUEB, "Arrendatario", false, false, false, false, false, false);
        [StringLengthValidator(150)]
        [DataMember]
		public Field NombreArrendatario
		{
			get { return _NombreArrendatario; }
			set { _NombreArrendatario = value; }
		}

		private Field _FechaAlquiler = new Field("INMFECALQ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Alquiler", false, false, false, false, false, false);
        [DataMember]
		[DateFormatValidator]
		public Field FechaAlquiler
		{
			get { return _FechaAlquiler; }
			set { _FechaAlquiler = value; }
		}

		/// <summary>
		/// A TipoSiNo flag that, unlike the other TipoSiNo Fields, also passes true as its fourth
		/// boolean; it has FilterOrder 33.
		/// </summary>
		private Field _EnvioCartaCertificada = new Field("INMENVCAR", DbType.Int16, TipoTablaBD.DGTINMUEB, "Envio Carta Certificada", false, false, false, true, typeof(TipoSiNo)) { FilterOrder = 33 };
		[IsNumericValidator]
        [DataMember]
		public Field EnvioCartaCertificada
		{
			get { return _EnvioCartaCertificada; }
			set { _EnvioCartaCertificada = value; }
		}

		private Field _FechaEnvio = new Field("INMFECENV", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Envio", false, false, false, false, false, false);
        [DataMember]
		[DateFormatValidator]
		public Field FechaEnvio
		{
			get { return _FechaEnvio; }
			set { _FechaEnvio = value; }
		}

		/// <summary>
		/// Holds INMCODIPR, the key of the DGTINMPMO join that feeds Promocion and
		/// CodigoActivoPromocion.
		/// </summary>
		private Field _CodigoPromocion = new Field("INMCODIPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Promoción", false, false, false, false, null, TipoBusqueda.Promocion) { FilterOrder = 11 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoPromocion
		{
			get { return _CodigoPromocion; }
			set { _CodigoPromocion = value; }
		}

		/// <summary>
		/// Expands to "DGTINMPMO.IPRCODACT + ' ' + COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION".
		/// COALESCE turns a null description into an empty string, so an asset code A1 with no
		/// description still yields "A1 " instead of null. A null IPRCODACT, as when the left join
		/// finds no promotion, still makes the whole result null.
		/// </summary>
		private Field _Promocion = new Field(string.Format("{0} + ' ' + {1}", "DGTINMPMO.IPRCODACT", "COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION"), DbType.String, TipoTablaBD.DGTINMPMO, "Promoción", false, false, false, false, false, false);
		[StringLengthValidator(531)]
        [DataMember]
		public Field Promocion
		{
			get { return _Promocion; }
			set { _Promocion = value; }
		}
        
		/// <summary>
		/// Carries both DateFormatValidator and FilterOrder 18, unlike most date Fields, which have
		/// neither.
		/// </summary>
		private Field _FechaRevisionCatastral = new Field("INMFECRCA", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Revisión Catastral", false, false, false, false) { FilterOrder = 18 };
		[DateFormatValidator]
        [DataMember]
		public Field FechaRevisionCatastral
		{
			get { return _FechaRevisionCatastral; }
			set { _FechaRevisionCatastral = value; }
		}

		private Field _ValorCatastral = new Field("INMVALCAT", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Catastral", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field ValorCatastral
		{
			get { return _ValorCatastral; }
			set { _ValorCatastral = value; }
		}

		private Field _ValorSuelo = new Field("INMVALSUE", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Suelo", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field ValorSuelo
		{
			get { return _ValorSuelo; }
			set { _ValorSuelo = value; }
		}

		private Field _FondoSocial = new Field("INMFONSOC", DbType.Int16, TipoTablaBD.DGTINMUEB, "Fondo Social", false, false, false, true, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field FondoSocial
		{
			get { return _FondoSocial; }
			set { _FondoSocial = value; }
		}

		/// <summary>
		/// ErrorReferenciaCatastral is a separate string column from ReferenciaCatastral and is
		/// given StringLengthValidator(500).
		/// </summary>
		private Field _ErrorReferenciaCatastral = new Field("INMERRCAT", DbType.String, TipoTablaBD.DGTINMUEB, "Error Referencia Catastral", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field ErrorReferenciaCatastral
		{
			get { return _ErrorReferenciaCatastral; }
			set { _ErrorReferenciaCatastral = value; }
		}

		private Field _ActivoFueraCircuito = new Field("INMFUECIR", DbType.Int16, TipoTablaBD.DGTINMUEB, "Activo Fuera Circuito", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 36 };
        [DataMember]
		public Field ActivoFueraCircuito
		{
			get { return _ActivoFueraCircuito; }
			set { _ActivoFueraCircuito = value; }
		}

		/// <summary>
		/// Reads SOCDESCRI from the DGTINMSOC2 alias, selected as SOCIEDAD_ACTUAL, so it follows
		/// INMSOCACT.
		/// </summary>
		private Field _SociedadPatrimonialActual = new Field("DGTINMSOC2.SOCDESCRI AS SOCIEDAD_ACTUAL", DbType.String, TipoTablaBD.DGTINMSOC, "Sociedad Patrimonial Actual", false, false, false, false, false, false);
		[StringLengthValidator(500)]
        [DataMember]
		public Field SociedadPatrimonialActual
		{
			get { return _SociedadPatrimonialActual; }
			set { _SociedadPatrimonialActual = value; }
		}

		/// <summary>
		/// An Int16 column taken from the same DGTINMSOC2 row as SociedadPatrimonialActual,
		/// selected as SOCIEDAD_ACTUAL_TITULIZADA.
		/// </summary>
		private Field _SociedadPatrimonialActualTitulizada = new Field("DGTINMSOC2.SOCISTITU AS SOCIEDAD_ACTUAL_TITULIZADA", DbType.Int16, TipoTablaBD.DGTINMSOC, "Sociedad Patrimonial Actual Titulizada", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field SociedadPatrimonialActualTitulizada
		{
			get { return _SociedadPatrimonialActualTitulizada; }
			set { _SociedadPatrimonialActualTitulizada = value; }
		}

		private Field _PresentadoMonitorio = new Field("INMMONITO", DbType.Int16, TipoTablaBD.DGTINMUEB, "Presentado Monitorio", false, false, false, false, false, false);
        [DataMember]
		public Field PresentadoMonitorio
		{
			get { return _PresentadoMonitorio; }
			set { _PresentadoMonitorio = value; }
		}
        
        /// <summary>
        /// The backing field is spelled _FechaEnvioBurofax, while the property is
        /// FechaEnvioBuroFax. This Field and FechaUltimoPago are the only ones whose last boolean
        /// argument is true.
        /// </summary>
        private Field _FechaEnvioBurofax = new Field("INMENVBUR", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Envio BuroFax", false, false, false, false, false, true) { FilterOrder = 34 };
        [DataMember]
        public Field FechaEnvioBuroFax
        {
            get { return _FechaEnvioBurofax; }
            set { _FechaEnvioBurofax = value; }
        }

        private Field _FechaUltimoPago = new Field("INMULTPAG", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Último Pago", false, false, false, false, false, true) { FilterOrder = 35 };
        [DataMember]
        public Field FechaUltimoPago
        {
            get { return _FechaUltimoPago; }
            set { _FechaUltimoPago = value; }
        }
        
        /// <summary>
        /// Oficina has FilterOrder 37, the highest value in the class.
        /// </summary>
        private Field _Oficina = new Field("INMOFICIN", DbType.String, TipoTablaBD.DGTINMUEB, "Oficina", false, false, false, false) { FilterOrder = 37 };
        [StringLengthValidator(50)]
        [DataMember]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        
        private Field _Garaje = new Field("INMGARAJE", DbType.Int32, TipoTablaBD.DGTINMUEB, "Garaje", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field Garaje
		{
			get { return _Garaje; }
			set { _Garaje = value; }
		}


        private Field _IDUFIR = new Field("INMIDUFIR", DbType.String, TipoTablaBD.DGTINMUEB, "IDUFIR", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(15)]
        public Field IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }

        private Field _Anejo = new Field("INM_ANEJO", DbType.Int16, TipoTablaBD.DGTINMUEB, "Anejo", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 24 };
        [IsNumericValidator]
        [DataMember]
        public Field Anejo
        {
            get { return _Anejo; }
            set { _Anejo = value; }
        }

		/// <summary>
		/// Holds INMSOCORI, the key of the DGTINMSOC1 join.
		/// </summary>
		private Field _CodigoSociedadPatrimonialOrigen = new Field("INMSOCORI", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Sociedad Patrimonial Origen", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSociedadPatrimonialOrigen
		{
			get { return _CodigoSociedadPatrimonialOrigen; }
			set { _CodigoSociedadPatrimonialOrigen = value; }
		}

		/// <summary>
		/// Holds INMSOCACT, the key of the DGTINMSOC2 join.
		/// </summary>
		private Field _CodigoSociedadPatrimonialActual = new Field("INMSOCACT", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Sociedad Patrimonial Actual", false, false, false, false, false, false);
		[IsNumericValidator]
        [DataMember]
		public Field CodigoSociedadPatrimonialActual
		{
			get { return _CodigoSociedadPatrimonialActual; }
			set { _CodigoSociedadPatrimonialActual = value; }
		}

		/// <summary>
		/// Declared Int16, while most other code columns here are Int32. The DGTINMREM join matches
		/// it against REMCODIGO.
		/// </summary>
		private Field _CodigoRemesa = new Field("INMCODREM", DbType.Int16, TipoTablaBD.DGTINMUEB, "Código Remesa", false, false, false, false, null, TipoBusqueda.Remesa) { FilterOrder = 10 };
		[IsNumericValidator]
        [DataMember]
		public Field CodigoRemesa
		{
			get { return _CodigoRemesa; }
			set { _CodigoRemesa = value; }
		}

		/// <summary>
		/// Reads REMDESCRI from DGTINMREM through the INMCODREM join.
		/// </summary>
		private Field _Remesa = new Field("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false, false);
        [DataMember]
		public Field Remesa
		{
			get { return _Remesa; }
			set { _Remesa = value; }
		}

		/// <summary>
		/// Unqualified IPRCODACT from DGTINMPMO. The same column also appears, qualified, inside
		/// the Promocion expression.
		/// </summary>
		private Field _CodigoActivoPromocion = new Field("IPRCODACT", DbType.String, TipoTablaBD.DGTINMPMO, "Código Activo Promoción", false, false, false, false, false, false);
        [DataMember]
		public Field CodigoActivoPromocion
		{
			get { return _CodigoActivoPromocion; }
			set { _CodigoActivoPromocion = value; }
		}

		/// <summary>
		/// Another child list that starts empty and is replaceable through its setter.
		/// </summary>
		private List<EntInmuebleLlavesRequest> _InmuebleLlaves = new List<EntInmuebleLlavesRequest>();
        [DataMember]
		public List<EntInmuebleLlavesRequest> InmuebleLlaves
        {
            get { return _InmuebleLlaves; }
            set { _InmuebleLlaves = value; }
        }
        
		private Field _Barrio = new Field("INMBARRIO", DbType.String, TipoTablaBD.DGTINMUEB, "Barrio", false, false, false, false, false, false);
		[StringLengthValidator(200)]
		[DataMember]
		public Field Barrio
		{
			get { return _Barrio; }
			set { _Barrio = value; }
		}

		private Field _CapitalProvincia = new Field("INMCAPPRO", DbType.Int16, TipoTablaBD.DGTINMUEB, "Capital Provincia", false, false, false, false, false, false);
		[DataMember]
		public Field CapitalProvincia
		{
			get { return _CapitalProvincia; }
			set { _CapitalProvincia = value; }
		}

		/// <summary>
		/// Holds INMCODVI, the key of the DGTSIGVIA join. It has no TipoBusqueda, unlike most
		/// lookup codes.
		/// </summary>
		private Field _CodigoTipoVia = new Field("INMCODVI", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Via", false, false, false, false, false, false);
		[IsNumericValidator]
		[DataMember]
		public Field CodigoTipoVia
		{
			get { return _CodigoTipoVia; }
			set { _CodigoTipoVia = value; }
		}

		private Field _Bloque = new Field("INMBLOQUE", DbType.String, TipoTablaBD.DGTINMUEB, "Bloque", false, false, false, false, false, false);
		[StringLengthValidator(25)]
		[DataMember]
		public Field Bloque
		{
			get { return _Bloque; }
			set { _Bloque = value; }
		}

		private Field _Portal = new Field("INMPORTAL", DbType.String, TipoTablaBD.DGTINMUEB, "Portal", false, false, false, false, false, false);
		[StringLengthValidator(25)]
		[DataMember]
		public Field Portal
		{
			get { return _Portal; }
			set { _Portal = value; }
		}

		/// <summary>
		/// Reads SIGDESCRI from DGTSIGVIA, the last relation added by the constructor.
		/// </summary>
		private Field _TipoVia = new Field("SIGDESCRI", DbType.String, TipoTablaBD.DGTSIGVIA, "Tipo Via", false, false, false, false, false, false);
		[DataMember]
		public Field TipoVia
		{
			get { return _TipoVia; }
			set { _TipoVia = value; }
		}
        
		private Field _FechaFinContratoAlquiler = new Field("INMFFINAQ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Fin Contrato Alquiler", false, false, false, false, false, false);
		[DataMember]
		public Field FechaFinContratoAlquiler
		{
			get { return _FechaFinContratoAlquiler; }
			set { _FechaFinContratoAlquiler = value; }
		}

		/// <summary>
		/// Declared without an access modifier, which in C# makes the field private like the
		/// others. The list sits alongside the single INMCODPRP code held in CodigoPropietario.
		/// </summary>
		List<EntInmueblePropietarioRequest> _Propietarios = new List<EntInmueblePropietarioRequest>();
		[DataMember]
		public List<EntInmueblePropietarioRequest> Propietarios
		{
			get { return _Propietarios; }
			set { _Propietarios = value; }
		}

		/// <summary>
		/// Also implicitly private and initialized empty. It sits alongside the single INMCODDEU
		/// code held in CodigoDeudor.
		/// </summary>
		List<EntInmuebleDeudorRequest> _Deudores = new List<EntInmuebleDeudorRequest>();
		[DataMember]
		public List<EntInmuebleDeudorRequest> Deudores
		{
			get { return _Deudores; }
			set { _Deudores = value; }
		}

		/// <summary>
		/// One of the five Fields with DateFormatValidator.
		/// </summary>
		private Field _FechaTasacion = new Field("INMFECTAS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Tasación", false, false, false, false, false, false);
		[DataMember]
		[DateFormatValidator]
		public Field FechaTasacion
		{
			get { return _FechaTasacion; }
			set { _FechaTasacion = value; }
		}

		private Field _ImporteTasacion = new Field("INMIMPTAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Importe Tasación", false, false, false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImporteTasacion
		{
			get { return _ImporteTasacion; }
			set { _ImporteTasacion = value; }
		}

		/// <summary>
		/// NumPuertaPAO is a string column given StringLengthValidator(100), separate from the
		/// Puerta address part.
		/// </summary>
		private Field _NumPuertaPAO = new Field("INMPUEPAO", DbType.String, TipoTablaBD.DGTINMUEB, "Num. Puerta PAO", false, false, false, false, false, false);
		[DataMember]
		[StringLengthValidator(100)]
		public Field NumPuertaPAO
		{
			get { return _NumPuertaPAO; }
			set { _NumPuertaPAO = value; }
		}
	}
}
