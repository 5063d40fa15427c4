/*
 * Declares the TESREDADI additional-reduction row for the generic model layer and how its lookup
 * columns are reached. Fields pair each column with DbType, table and label, and the attributes on
 * the properties declare the per-property checks. The constructor builds a relation chain whose
 * last link starts from TESPARCAU rather than from TESREDADI, so the kinship description is found
 * through the region-kinship row. EntReduccionAdicionalModel maps the same column names on the
 * read side.
 */
using System;
using System.Collections.Generic;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;

using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Request entity for TESREDADI: an additional reduction per region, province and kinship, with
    /// the lookup names taken through three INNER joins and a LEFT join on the optional province.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class EntReduccionAdicionalRequest : GenericModel
    {
        /// <summary>
        /// The first eight Fields are columns of TESREDADI itself. The rest belong to joined tables
        /// and can only be read through the relations in RelationList.
        /// </summary>
        private Field _Codigo = new Field("RADCODIGO", DbType.Int32, TipoTablaBD.TESREDADI, "Código", true, true, true, true, false, false);
        private Field _CodigoCCAA = new Field("RADCODCAU", DbType.Int32, TipoTablaBD.TESREDADI, "Código Comunidad Autonoma", false, false, false, true, (Type)null, TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("RADCODPRV", DbType.Int32, TipoTablaBD.TESREDADI, "Código Província", false, false, false, false, (Type)null, TipoBusqueda.Provincia);
        /// <summary>
        /// CodigoParentescoCCAA uses the six-flag overload with no TipoBusqueda. The
        /// TipoBusqueda.Parentesco tag sits instead on CodigoParentesco, which comes from
        /// TESPARENT.
        /// </summary>
        private Field _CodigoParentescoCCAA = new Field("RADCODPAC", DbType.Int32, TipoTablaBD.TESREDADI, "Código Parentesco", false, false, false, true, false, false);


        /// <summary>
        /// Both dates carry DateFormatValidator, but only VigenciaDesde also carries
        /// RequiredFieldValidator.
        /// </summary>
        private Field _VigenciaDesde = new Field("RADVIGDES", DbType.DateTime, TipoTablaBD.TESREDADI, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("RADVIGHAS", DbType.DateTime, TipoTablaBD.TESREDADI, "Vigencia Hasta", false, false, false, false);

        /// <summary>
        /// Porcentaje is declared with RangeValidator(0, 100), so a value of 12.5 lies inside the
        /// bounds and 150 lies outside. Limite is required and numeric but has no range.
        /// </summary>
        private Field _Porcentaje = new Field("RADPORCEN", DbType.Decimal, TipoTablaBD.TESREDADI, "Porcentaje", false, false, false, false);
        private Field _Limite = new Field("RADLIMITE", DbType.Decimal, TipoTablaBD.TESREDADI, "Limite", false, false, false, false);

        //----------------Campos Comunidad Autonoma ------------
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);

        //---------------Campos Province-----------------
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Província", false, false, false, false, false, false);

        //------------CamposParentesco--------------------
        private Field _ParentescoCCAA = new Field("PACCODCAU", DbType.Int32, TipoTablaBD.TESPARCAU, "ParentescoCCAA", false, false, false, false, false, false);

        //------------Campos Parentesco-------------
        private Field _Parentesco = new Field("PARDESCRI", DbType.String, TipoTablaBD.TESPARENT, "Parentesco", false, false, false, false, false, false);
        private Field _CodigoParentesco = new Field("PARCODIGO", DbType.Int32, TipoTablaBD.TESPARENT, "Código Parentesco", false, false, false, false, (Type)null, TipoBusqueda.Parentesco);

        /// <summary>
        /// The region and kinship joins are INNER, so a reduction appears in joined reads only if
        /// those rows exist; the province join is LEFT, so a whole-community reduction is kept.
        /// </summary>
        public EntReduccionAdicionalRequest()
        {
            // Each join key is built as table.column with String.Format from a TipoTablaBD value
            // and a column name. Each condition equates a reduction column with the key of a
            // lookup table.
            List<Condition> lstConditionsCCAA = new List<Condition>();
            lstConditionsCCAA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESREDADI, "RADCODCAU"), String.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation relationCCAA = new Relation(TipoTablaBD.TESREDADI, TipoTablaBD.INTCOMAUT,
                RelationType.INNER, lstConditionsCCAA);
            this.RelationList.Add(relationCCAA);

            List<Condition> lstConditionsProvincia = new List<Condition>();
            lstConditionsProvincia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESREDADI, "RADCODPRV "), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation relationProvincia = new Relation(TipoTablaBD.TESREDADI, TipoTablaBD.INTPROVIN,
                RelationType.LEFT, lstConditionsProvincia);
            this.RelationList.Add(relationProvincia);

            List<Condition> lstConditionsParentescoCCAA = new List<Condition>();
            // This relation binds RADCODPAC to PACCODIGO. The next relation's condition reads
            // TESPARCAU.PACCODPAR, a column that only becomes available once this join brings
            // TESPARCAU in.
            lstConditionsParentescoCCAA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESREDADI, "RADCODPAC "), String.Format("{0}.{1}", TipoTablaBD.TESPARCAU, "PACCODIGO")));
            Relation relationParentescoCCAA = new Relation(TipoTablaBD.TESREDADI,TipoTablaBD.TESPARCAU,RelationType.INNER,lstConditionsParentescoCCAA);
            this.RelationList.Add(relationParentescoCCAA);

            List<Condition> lstConditionsParentesco = new List<Condition>();
            // The last link hangs off TESPARCAU and matches PACCODPAR to PARCODIGO. For example, a
            // reduction with RADCODPAC 7 reaches the TESPARCAU row whose PACCODIGO is 7, and that
            // row's PACCODPAR picks the TESPARENT row that supplies Parentesco and
            // CodigoParentesco.
            lstConditionsParentesco.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESPARCAU, "PACCODPAR "), String.Format("{0}.{1}", TipoTablaBD.TESPARENT, "PARCODIGO")));
            Relation relationParentesco = new Relation(TipoTablaBD.TESPARCAU,TipoTablaBD.TESPARENT,RelationType.INNER,lstConditionsParentesco);
            this.RelationList.Add(relationParentesco);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        /// <summary>
        /// The joined name Fields carry only length limits, 250 for the region, 50 for the province
        /// and 20 for kinship, and none is marked required.
        /// </summary>
        [DataMember()]     
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
     
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// CodigoParentescoCCAA is required because the kinship chain starts from it. The related
        /// ParentescoCCAA below is only checked as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoParentescoCCAA
        {
            get { return _CodigoParentescoCCAA; }
            set { _CodigoParentescoCCAA = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field ParentescoCCAA
        {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }

        [DataMember()]
        [StringLengthValidator(20)] 
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataMember()]
        [DateFormatValidator()]
        [RequiredFieldValidator()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember()]
        [DateFormatValidator()]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RangeValidator(0, 100)]
        [RequiredFieldValidator()]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        /// <summary>
        /// CodigoParentesco is the only Field here built with TipoBusqueda.Parentesco. It is not
        /// marked required, since it comes from the joined TESPARENT row.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
    }
}
