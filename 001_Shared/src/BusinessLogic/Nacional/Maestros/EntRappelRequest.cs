/*
 * Describes a rappel line record for the generic query layer. Each private Field pairs a column of
 * the DGTRAPLIN table, or of a lookup table, with its DbType and a display label. The public Field
 * properties expose these fields and attach validation attributes. The constructor registers four
 * left joins from DGTRAPLIN to the procedencia, document, zone and codifier tables. Those joins
 * let the description columns PRONOMBRE, DOCDESCRI, ZONDESCRI and CODDES_01 be read alongside the
 * line's own codes.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRappelRequest : GenericModel
    {
        /// <summary>
        /// The delegation code column passes typeof(TipoDelegacion) to its Field, and the matching
        /// property below is the one tagged IsBranchProperty.
        /// </summary>
        private Field _Delegacion = new Field("RAPDELEGA", System.Data.DbType.String, TipoTablaBD.DGTRAPLIN, "Delegación", false, true, false, true, typeof(TipoDelegacion));
        /// <summary>
        /// The procedencia and document codes pass a TipoBusqueda value where the delegation passes
        /// a type, while the zone and line codes use the overload that ends in two boolean flags.
        /// </summary>
        private Field _CodigoProcedencia = new Field("RAPPROID", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Código Procedencia", false, true, false, true, null, TipoBusqueda.Procedencia);
        private Field _CodigoDocumento = new Field("RAPDOCID", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Código Documento", false, true, false, true, null, TipoBusqueda.Documento);
        private Field _CodigoZona = new Field("RAPZONID", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Código Zona", false, true, false, true, false, false);
        private Field _Linea = new Field("RAPLINID", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Línea", false, true, true, true, false, false);
        private Field _Porcentaje = new Field("RAPPORCEN", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Porcentaje", false, false, false, false, false, false);
        private Field _CodigoTipoRappel = new Field("RAPTIPRAP", System.Data.DbType.String, TipoTablaBD.DGTRAPLIN, "Código Tipo Rappel", false, false, false, false, typeof(Tipos.Codificadores.TipoRappel));
        private Field _VigenciaDesde = new Field("RAPVIGDES", System.Data.DbType.DateTime, TipoTablaBD.DGTRAPLIN, "Vigencia Desde", false, false, false, false);
        private Field _VigenciaHasta = new Field("RAPVIGHAS", System.Data.DbType.DateTime, TipoTablaBD.DGTRAPLIN, "Vigencia Hasta", false, false, false, false);
        private Field _ImporteMaximo = new Field("RAPIMPMAX", System.Data.DbType.Decimal, TipoTablaBD.DGTRAPLIN, "Importe Máximo", false, false, false, false, false, false);
        /// <summary>
        /// These four fields read from joined tables, not DGTRAPLIN. PRONOMBRE is reached through
        /// RAPPROID, DOCDESCRI through RAPDOCID, ZONDESCRI through RAPZONID and CODDES_01 through
        /// RAPTIPRAP, each by one Relation built in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", System.Data.DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);
        private Field _Zona = new Field("ZONDESCRI", System.Data.DbType.String, TipoTablaBD.DGTZONAS, "Zona", false, false, false, false, false, false);
        private Field _DescripcionRappel = new Field("CODDES_01", System.Data.DbType.String, TipoTablaBD.DGTCODIFI, "Descripción Rappel", false, false, false, true, false, false);

        /// <summary>
        /// Builds one Relation per lookup table, each from a Condition list that equates a
        /// DGTRAPLIN key column with the lookup's code column. Because every relation is a
        /// left_join, a rappel line stays in the result even when its lookup row is absent; the
        /// description column is then left without a value.
        /// </summary>
        public EntRappelRequest()
        {
            List<Condition> relationList = new List<Condition>();
            relationList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTRAPLIN, "RAPPROID"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTRAPLIN, TipoTablaBD.DGTPROCED, RelationType.left_join, relationList);
            base.RelationList.Add(relation);

            List<Condition> relationList2 = new List<Condition>();
            relationList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTRAPLIN, "RAPDOCID"), string.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, "DOCCODIGO")));
            Relation relation2 = new Relation(TipoTablaBD.DGTRAPLIN, TipoTablaBD.DGTDOCUMT, RelationType.left_join, relationList2);
            base.RelationList.Add(relation2);

            List<Condition> relationList3 = new List<Condition>();
            relationList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTRAPLIN, "RAPZONID"), string.Format("{0}.{1}", TipoTablaBD.DGTZONAS, "ZONID")));
            Relation relation3 = new Relation(TipoTablaBD.DGTRAPLIN, TipoTablaBD.DGTZONAS, RelationType.left_join, relationList3);
            base.RelationList.Add(relation3);

            // The codifier join needs two conditions. RAPTIPRAP must equal CODCODIGO, and
            // CODCODFAM must equal the TipoRappel family. A code value shared by several families
            // therefore matches only the rappel-type entry, instead of repeating the line once per
            // matching family.
            List<Condition> relationList4 = new List<Condition>();
            relationList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTRAPLIN, "RAPTIPRAP"), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            relationList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoRappel));
            Relation relation4 = new Relation(TipoTablaBD.DGTRAPLIN, TipoTablaBD.DGTCODIFI, RelationType.left_join, relationList4);
            base.RelationList.Add(relation4);
        }

        #region fields
        /// <summary>
        /// The delegation is required, has a length validator of 3, and is the only property marked
        /// IsBranchProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// The lookup descriptions carry only length validators of 100, 30, 100 and 60, and none of
        /// them is marked required.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(30)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(60)]
        public Field DescripcionRappel
        {
            get { return _DescripcionRappel; }
            set { _DescripcionRappel = value; }
        }
        /// <summary>
        /// Percentage is required and numeric, while ImporteMaximo below is numeric but optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field ImporteMaximo
        {
            get { return _ImporteMaximo; }
            set { _ImporteMaximo = value; }
        }
        /// <summary>
        /// The two validity dates carry no validator attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// The procedencia, document and zone codes feed the joins and are each required and
        /// numeric; Linea is numeric only.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoZona
        {
            get { return _CodigoZona; }
            set { _CodigoZona = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field Linea
        {
            get { return _Linea; }
            set { _Linea = value; }
        }
        /// <summary>
        /// The rappel type code is the value joined against CODCODIGO within the rappel family; it
        /// is required and has a length validator of 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field CodigoTipoRappel
        {
            get { return _CodigoTipoRappel; }
            set { _CodigoTipoRappel= value; }
        }
        #endregion
    }
}
