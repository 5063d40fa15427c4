/*
 * Describes a request model over the DGTPARTES table for the GenericModel framework: each Field
 * names a column, its DbType, its table and a display label, and carries validator attributes from
 * Generic.Validation. The constructor adds three left relations from DGTPARTES to the DGTPROCED,
 * DGTDOCUMT and DGTCODIFI tables. The Procedencia, Documento and TipoParte fields read columns
 * from those tables, so they depend on those relations being registered. Every member is marked
 * for DataContract serialization.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using Shared.Tipos.Codificadores;
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

	[Serializable]
	[DataContract]
	public class EntParteNotariaRequest : GenericModel  
	{
		#region Constructor
		/// <summary>
		/// Field initializers run before this body, so every Field member already exists when the
		/// relations are added; the body only fills RelationList inherited from GenericModel. Each
		/// Condition pairs a qualified DGTPARTES column with a qualified column of the other table.
		/// </summary>
		public EntParteNotariaRequest()
		{
            List<Condition> procedenciaCondiciones = new List<Condition>();
            // string.Format yields the table identifier, a dot and the column name, the same form
            // the later conditions build with the + operator.
            procedenciaCondiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPARTES, "PARCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation procedenciaRelation = new Relation(TipoTablaBD.DGTPARTES,
                                                        TipoTablaBD.DGTPROCED,
                                                        RelationType.Left,
                                                        procedenciaCondiciones);
            RelationList.Add(procedenciaRelation);

            List<Condition> documentoCondiciones = new List<Condition>();
            documentoCondiciones.Add(new Condition(TipoTablaBD.DGTPARTES + ".PARDOCCOD", TipoTablaBD.DGTDOCUMT + ".DOCCODIGO"));

            Relation documentoRelation = new Relation(TipoTablaBD.DGTPARTES,
                                                      TipoTablaBD.DGTDOCUMT,
                                                      RelationType.Left,
                                                      documentoCondiciones);
            RelationList.Add(documentoRelation);

            List<Condition> tipoParteCondiciones = new List<Condition>();
            tipoParteCondiciones.Add(new Condition(TipoTablaBD.DGTPARTES + ".PARCODCOD", TipoTablaBD.DGTCODIFI + ".CODCODIGO"));
            // Unlike the other conditions, this second one pairs the unqualified column CODCODFAM
            // with the TipoPartesNotaria family constant rather than with a column, so the
            // relation to DGTCODIFI carries two conditions.
            tipoParteCondiciones.Add(new Condition("CODCODFAM", TipoFamiliaCodificador.TipoPartesNotaria));

            Relation tipoParteRelation = new Relation(TipoTablaBD.DGTPARTES,
                                                      TipoTablaBD.DGTCODIFI,
                                                      RelationType.Left,
                                                      tipoParteCondiciones);
            RelationList.Add(tipoParteRelation);
        }
		#endregion
		
		#region	Campos
		private Field _Codigo = new Field("PARCODIGO", DbType.Int32, TipoTablaBD.DGTPARTES, "Código", true, true, true, true, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}	
		
		/// <summary>
		/// CodigoProcedencia and CodigoDocumento are both required and numeric; their columns
		/// PARCODPRO and PARDOCCOD are the ones the constructor's conditions match on.
		/// </summary>
		private Field _CodigoProcedencia = new Field("PARCODPRO", DbType.Int32, TipoTablaBD.DGTPARTES, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        [RequiredFieldValidator]
		[DataMember]
		[IsNumericValidator]
		public Field CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}	
		
		private Field _CodigoDocumento = new Field("PARDOCCOD", DbType.Int32, TipoTablaBD.DGTPARTES, "Código Documento", false, false, false, true, null, TipoBusqueda.Documento);
		[IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
		public Field CodigoDocumento
		{
			get { return _CodigoDocumento; }
			set { _CodigoDocumento = value; }
		}
		
		/// <summary>
		/// Held as a string limited to 4 characters by its validator; it passes
		/// typeof(TipoParteNotaria) where the two numeric codes above pass a TipoBusqueda value.
		/// </summary>
		private Field _CodigoTipoParte = new Field("PARCODCOD", DbType.String, TipoTablaBD.DGTPARTES, "Código Tipo Parte", false, false, false, true, typeof(TipoParteNotaria), null);
		[DataMember]
		[StringLengthValidator(4)]
		public Field CodigoTipoParte
		{
			get { return _CodigoTipoParte; }
			set { _CodigoTipoParte = value; }
		}

        /// <summary>
        /// This field and the next two take their columns from DGTPROCED, DGTDOCUMT and DGTCODIFI,
        /// carry no validators, and rely on the matching relation added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);
        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        private Field _TipoParte = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Tipo Parte", false, false, false, false, false, false);
        [DataMember]
        public Field TipoParte
        {
            get { return _TipoParte; }
            set { _TipoParte = value; }
        }
		#endregion

	}
}
