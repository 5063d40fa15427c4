/*
 * Describes the life insurance reduction table TESSEGVID as Field objects on a GenericModel and,
 * in its constructor, adds the relations that bring in region, province and kinship-group names.
 * Each Field names its column, DbType, the Tipos.TipoTablaBD table the column lives in and a
 * label. The fields for CAUNOMBRE, PRONOMBRE, GRPDESCRI and GRPCODIGO point to joined tables
 * rather than TESSEGVID. Only the region, province and kinship group codes pass a tipoBusqueda
 * value. The column names line up with the properties of EntSeguroVidaModel.
 */
using System;
using System.Data;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Generic.ModeledBusiness.Application;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntSeguroVidaRequest : GenericModel
    {
        /// <summary>
        /// Codigo passes (true, true) as its trailing flags where the holder request's Codigo
        /// passes (false, true), and VigenciaDesde alone passes four flags; copy these per column
        /// from Field's own definition rather than by pattern.
        /// </summary>
        private Field _Codigo = new Field("SEGCODIGO", DbType.Int32, Tipos.TipoTablaBD.TESSEGVID, "Código", true, true);
        private Field _CodigoCCAA = new Field("SEGCODCAU", DbType.Int32, Tipos.TipoTablaBD.TESSEGVID, "Código Comunidad Autonoma", tipoBusqueda: Tipos.TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// This label column belongs to INTCOMAUT, not TESSEGVID, and is only reachable through the
        /// region relation that the constructor adds.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, Tipos.TipoTablaBD.INTCOMAUT, "Comunidad Autonoma");
        private Field _CodigoProvincia = new Field("SEGCODPRV", DbType.Int32, Tipos.TipoTablaBD.TESSEGVID, "Código Província", tipoBusqueda: Tipos.TipoBusqueda.Provincia);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Província");
        private Field _CodigoGrupoParentescoCCAA = new Field("SEGCODGPR", DbType.Int32, Tipos.TipoTablaBD.TESSEGVID, "Código Grupo Parentesco CCAA");
        private Field _GrupoParentesco = new Field("GRPDESCRI", DbType.String, Tipos.TipoTablaBD.TESGRUPAR, "Grupo Parentesco");
        private Field _VigenciaDesde = new Field("SEGVIGDES", DbType.DateTime, Tipos.TipoTablaBD.TESSEGVID, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("SEGVIGHAS", DbType.DateTime, Tipos.TipoTablaBD.TESSEGVID, "Vigencia Hasta");
        private Field _ImporteReduccion = new Field("SEGIMPRED", DbType.Decimal, Tipos.TipoTablaBD.TESSEGVID, "Importe Reducción");
        /// <summary>
        /// GRPCODIGO comes from TESGRUPAR, two relations away; the SEGCODGPR code above points to
        /// TESGRUCAU, not directly to this table.
        /// </summary>
        private Field _CodigoGrupoParentesco = new Field("GRPCODIGO", DbType.Int32, Tipos.TipoTablaBD.TESGRUPAR, "Código Grupo Parentesco",tipoBusqueda: Tipos.TipoBusqueda.GrupoParentesco);

        /// <summary>
        /// The region and kinship-group relations are INNER joins, so a reduction row only appears
        /// when those rows exist; the optional province is LEFT joined.
        /// </summary>
        public EntSeguroVidaRequest()
        {
            // Each relation pairs a source and a target table with a list of conditions, each
            // naming two columns as table.column strings built from the Tipos.TipoTablaBD names.
            List<Condition> connList = new List<Condition>();
            connList.Add(new Condition(Tipos.TipoTablaBD.TESSEGVID + "." + "SEGCODCAU", Tipos.TipoTablaBD.INTCOMAUT + "." + "CAUCODIGO"));
            Relation r = new Relation(Tipos.TipoTablaBD.TESSEGVID, Tipos.TipoTablaBD.INTCOMAUT, RelationType.INNER, connList);
            base.RelationList.Add(r);

            // Province is the only LEFT relation, matching CodigoProvincia being the only one of
            // the three joined codes without a required validator.
            List<Condition> connList1 = new List<Condition>();
            connList1.Add(new Condition(Tipos.TipoTablaBD.TESSEGVID + "." + "SEGCODPRV " , Tipos.TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            Relation r1 = new Relation(Tipos.TipoTablaBD.TESSEGVID, Tipos.TipoTablaBD.INTPROVIN, RelationType.LEFT, connList1);
            base.RelationList.Add(r1);

            // The kinship group is reached in two steps: TESSEGVID.SEGCODGPR to
            // TESGRUCAU.GPCCODIGO here, then TESGRUCAU.GPCCODGRP to TESGRUPAR.GRPCODIGO in the
            // next relation.
            List<Condition> connList2 = new List<Condition>();
            connList2.Add(new Condition(Tipos.TipoTablaBD.TESSEGVID + "." + "SEGCODGPR " , Tipos.TipoTablaBD.TESGRUCAU + "." + "GPCCODIGO"));
            Relation r2 = new Relation(Tipos.TipoTablaBD.TESSEGVID, Tipos.TipoTablaBD.TESGRUCAU, RelationType.INNER, connList2);
            base.RelationList.Add(r2);

            // This relation starts from TESGRUCAU rather than TESSEGVID, so it depends on the
            // previous relation having brought TESGRUCAU in, and it is added after that one.
            List<Condition> connList3 = new List<Condition>();
            connList3.Add(new Condition(Tipos.TipoTablaBD.TESGRUCAU + "." + "GPCCODGRP " , Tipos.TipoTablaBD.TESGRUPAR + "." + "GRPCODIGO"));
            Relation r3 = new Relation(Tipos.TipoTablaBD.TESGRUCAU, Tipos.TipoTablaBD.TESGRUPAR, RelationType.INNER, connList3);
            base.RelationList.Add(r3);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric; it is the column the INNER region relation joins on.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Numeric-checked but not required, unlike the region and region kinship group codes.
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }

        [Generic.Validation.StringLengthValidator(250)]
        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        /// <summary>
        /// VigenciaDesde is both required and format-checked, while VigenciaHasta below is only
        /// format-checked.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }

        /// <summary>
        /// Numeric-checked although its column lives in TESGRUPAR; like the region and province
        /// codes it carries a search type.
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }
    }
}
