/*
 * Describes the configuration table DGTMARCFG to the GenericModel base, with one Field object per
 * column. Each Field records its column name, DbType, owning table, display label and further
 * settings. The constructor adds two relations to the base RelationList, one for DGTPROCED and one
 * for DGTDOCUMT, which is how the Procedencia and Documento fields from those tables sit alongside
 * the DGTMARCFG columns. Validation attributes on the properties state the rules for each value.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntConfiguracionAsistenteDormeLorRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here that passes true for its first four boolean arguments and
        /// carries no validator, unlike every other column.
        /// </summary>
        private Field _Codigo = new Field("MCFCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTMARCFG, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("MCFCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTMARCFG, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _Delegacion = new Field("MCFDELEGA", System.Data.DbType.String, TipoTablaBD.DGTMARCFG, "Delegación", false, false, false, true, typeof(TipoDelegacion), null);
        private Field _CodigoDocumento = new Field("MCFCODDOC", System.Data.DbType.Int32, TipoTablaBD.DGTMARCFG, "Código Documento", false, false, false, true, null, TipoBusqueda.Documento);
        private Field _PorcentajeFacturacion = new Field("MCFPORFAC", System.Data.DbType.Decimal, TipoTablaBD.DGTMARCFG, "Porcentaje Facturación", false, false, false, true);
        /// <summary>
        /// These two Fields name DGTPROCED and DGTDOCUMT as their tables, the two tables the
        /// constructor relates to DGTMARCFG.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", System.Data.DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);

        /// <summary>
        /// Builds the relations as soon as the object is created, so RelationList already holds
        /// both entries before any caller uses the instance.
        /// </summary>
        public EntConfiguracionAsistenteDormeLorRequest()
        {
            List<Condition> lCondiciones = new List<Condition>();
            // Each side of a Condition is a "TABLE.COLUMN" string built with String.Format; here
            // MCFCODPRO in DGTMARCFG is paired with PROCODIGO in DGTPROCED.
            Condition cond = new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTMARCFG, "MCFCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO"));
            lCondiciones.Add(cond);
            Relation relacion = new Relation(TipoTablaBD.DGTMARCFG, TipoTablaBD.DGTPROCED, RelationType.None, lCondiciones);
            base.RelationList.Add(relacion);

            // A new list is created before the second relation so that the list already handed to
            // the first relation does not gain the document condition.
            lCondiciones = new List<Condition>();
            cond = new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTMARCFG, "MCFCODDOC"), String.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, "DOCCODIGO"));
            lCondiciones.Add(cond);
            relacion = new Relation(TipoTablaBD.DGTMARCFG, TipoTablaBD.DGTDOCUMT, RelationType.None, lCondiciones);
            base.RelationList.Add(relacion);
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia must be present and is limited to 250 characters, even though its column
        /// belongs to DGTPROCED.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// The value must be present and numeric and must fall within 0 to 100. For example, 12.5
        /// passes, while 150 falls outside the range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [IsNumericValidator]
        [RangeValidator(0, 100)]
        public Field PorcentajeFacturacion
        {
            get { return _PorcentajeFacturacion; }
            set { _PorcentajeFacturacion = value; }
        }
    }
}
