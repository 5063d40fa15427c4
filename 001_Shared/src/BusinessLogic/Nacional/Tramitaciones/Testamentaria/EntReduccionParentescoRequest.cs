/*
 * Defines which columns a kinship-reduction query returns, which tables they come from, and what
 * each input value must satisfy. The Field members name the columns with their types, owning
 * tables and labels. The constructor adds four relations to RelationList, and the validator
 * attributes on the properties set the input rules. The kinship name is reached in two steps:
 * first through the regional kinship table, then from there to the kinship table. The column names
 * match the ones EntReduccionParentescoModel maps.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region Usings

    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Tipos = Shared.Tipos;

    #endregion

    /// <summary>
    /// Query definition for the kinship reduction table, with chained joins that bring in the
    /// region, province and kinship names; only the province join is a left join.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntReduccionParentescoRequest : GenericModel
    {

        #region Campos

        private Field _Codigo = new Field("RPACODIGO", DbType.Int32, Tipos.TipoTablaBD.TESREDPAR, "Código", true, true, true, true, false, false );
        /// <summary>
        /// The region code is required and carries TipoBusqueda.ComunidadAutonoma. It is the key of
        /// the first inner join, so a row whose RPACODCAU matches no region is not returned.
        /// </summary>
        private Field _CodigoCCAA = new Field("RPACODCAU", DbType.Int32, Tipos.TipoTablaBD.TESREDPAR, "Código Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// Not required and not validated as required, so the province join below is left, and a
        /// region-level row with no province is kept with an empty Provincia.
        /// </summary>
        private Field _CodigoProvincia = new Field("RPACODPRV", DbType.Int32, Tipos.TipoTablaBD.TESREDPAR, "Código Província", false, false, false, false, null, TipoBusqueda.Provincia);
        /// <summary>
        /// RPACODPAC is the key into the regional kinship table, not into the kinship table itself.
        /// ParentescoCCAA and CodigoParentesco are read through that link.
        /// </summary>
        private Field _CodigoParentescoCCAA = new Field("RPACODPAC", DbType.Int32, Tipos.TipoTablaBD.TESREDPAR, "Código Parentesco", false, false, false, true, false, false);
        private Field _VigenciaDesde = new Field("RPAVIGDES", DbType.DateTime, Tipos.TipoTablaBD.TESREDPAR, "Vigencia Desde", false, false, false, true );
        private Field _VigenciaHasta = new Field("RPAVIGHAS", DbType.DateTime, Tipos.TipoTablaBD.TESREDPAR, "Vigencia Hasta", false, false, false, false);
        private Field _ImporteReduccion = new Field("RPAIMPRED", DbType.Decimal, Tipos.TipoTablaBD.TESREDPAR, "Importe Reducción", false, false, false, true);
        private Field _ImporteReduccionAnyo = new Field("RPAIMPREA", DbType.Decimal, Tipos.TipoTablaBD.TESREDPAR, "Importe Reducción Año", false, false, false, false);

        /// <summary>
        /// These Fields name columns of joined tables rather than of TESREDPAR. Four of them use
        /// the short constructor with only name, type, table and label, and CodigoParentesco is the
        /// only one given a TipoBusqueda value.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, Tipos.TipoTablaBD.INTCOMAUT, "Comunidad Autonoma");
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Província");
        private Field _ParentescoCCAA = new Field("PACCODCAU", DbType.Int32, Tipos.TipoTablaBD.TESPARCAU, "ParentescoCCAA");
        private Field _Parentesco = new Field("PARDESCRI", DbType.String, Tipos.TipoTablaBD.TESPARENT, "Parentesco");
        private Field _CodigoParentesco = new Field ("PARCODIGO",  DbType.Int32, Tipos.TipoTablaBD.TESPARENT, "Código Parentesco", false, false, false, false, null, TipoBusqueda.Parentesco);

        #endregion

        /// <summary>
        /// Each relation's left table is already in the query when it is added. The three joins
        /// from TESREDPAR come first, then the join from TESPARCAU, which follows the relation that
        /// brings TESPARCAU in.
        /// </summary>
        public EntReduccionParentescoRequest()
        {
            List<Condition> _ConditionList = new List<Condition>();
            // Inner join: RPACODCAU must match a CAUCODIGO for the row to appear.
            _ConditionList.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.TESREDPAR,"RPACODCAU"), string.Format("{0}.{1}",TipoTablaBD.INTCOMAUT,"CAUCODIGO")));
            Relation _Relation = new Relation(TipoTablaBD.TESREDPAR,TipoTablaBD.INTCOMAUT, RelationType.inner, _ConditionList);
            RelationList.Add(_Relation);

            List<Condition> _ConditionList2 = new List<Condition>();
            _ConditionList2.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.TESREDPAR,"RPACODPRV "), string.Format("{0}.{1}",TipoTablaBD.INTPROVIN,"PROCODIGO")));
            // RelationType.left keeps reduction rows whose RPACODPRV finds no PROCODIGO. Making it
            // inner would drop every row that has no matching province.
            Relation _Relation2 = new Relation(TipoTablaBD.TESREDPAR,TipoTablaBD.INTPROVIN, RelationType.left, _ConditionList2);
            RelationList.Add(_Relation2);

            List<Condition> _ConditionList3 = new List<Condition>();
            // Links to the regional kinship row by its key PACCODIGO. PACCODCAU, selected as
            // ParentescoCCAA, is a different column of that row.
            _ConditionList3.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.TESREDPAR,"RPACODPAC "), string.Format("{0}.{1}",TipoTablaBD.TESPARCAU,"PACCODIGO")));
            Relation _Relation3 = new Relation(TipoTablaBD.TESREDPAR,TipoTablaBD.TESPARCAU, RelationType.inner, _ConditionList3);
            RelationList.Add(_Relation3);

            List<Condition> _ConditionList4 = new List<Condition>();
            // This second step joins from TESPARCAU, not TESREDPAR, through PACCODPAR to
            // PARCODIGO, so Parentesco and CodigoParentesco depend on the third relation matching.
            // Both steps are inner joins, so a reduction whose regional kinship or kinship row is
            // missing is dropped.
            _ConditionList4.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.TESPARCAU,"PACCODPAR "), string.Format("{0}.{1}",TipoTablaBD.TESPARENT,"PARCODIGO")));
            Relation _Relation4 = new Relation(TipoTablaBD.TESPARCAU,TipoTablaBD.TESPARENT, RelationType.inner, _ConditionList4);
            RelationList.Add(_Relation4);


        }

        #region Propiedades
     
        [DataMember]
        public Field Codigo {
            get {
                return _Codigo;
            }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The region code must be present and numeric, in line with its use as the key of an inner
        /// join.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoCCAA {
            get {
                return _CodigoCCAA;
            }
            set { _CodigoCCAA = value; }
        }
        /// <summary>
        /// The joined names are checked only for length, with 250 characters for the region and 50
        /// for the province. Neither is required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma {
            get {
                return _ComunidadAutonoma;
            }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvincia {
            get {
                return _CodigoProvincia;
            }

            set { _CodigoProvincia = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia {
            get {
                return _Provincia;
            }
            set { _Provincia = value; }
        }
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoParentescoCCAA {
            get {
                return _CodigoParentescoCCAA;
            }
            set { _CodigoParentescoCCAA = value; }
        }
        /// <summary>
        /// ParentescoCCAA is checked as numeric but has no required rule, unlike
        /// CodigoParentescoCCAA, which is the column the join uses.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field ParentescoCCAA {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }
        [DataMember]
        public Field Parentesco {
            get {
                return _Parentesco;
            }
            set { _Parentesco = value; }
        }
        /// <summary>
        /// VigenciaDesde must be present and in date format. VigenciaHasta below has
        /// DateFormatValidator but no RequiredFieldValidator, and the attributes check each date on
        /// its own.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [DateFormatValidator]
        public Field VigenciaDesde {
            get {
                return _VigenciaDesde;
            }
            set { _VigenciaDesde = value; }
        }
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta {
            get {
                return _VigenciaHasta;
            }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// ImporteReduccion is required and numeric, while ImporteReduccionAnyo below only has to
        /// be numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field ImporteReduccion {
            get {
                return _ImporteReduccion;
            }
            set { _ImporteReduccion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field ImporteReduccionAnyo {
            get {
                return _ImporteReduccionAnyo;
            }
            set { _ImporteReduccionAnyo = value; }
        }
        /// <summary>
        /// CodigoParentesco is only checked as numeric. It is read from the kinship table through
        /// two joins and is not stored in the reduction row.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoParentesco {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
        #endregion
    }
}
