/*
 * Describes how reduction-incompatibility rows are queried and validated. Each Field names a
 * column with its type, owning table and label, and the constructor registers the joins those
 * columns need. Both reduction codes point into the same reductions table, so that table is
 * entered twice under two aliases, TESREDUCC and TESREDADI, and its description column is read
 * once from each copy as RECDESCRI and RECDESADI. The validator attributes on the properties set
 * the input rules, and the selected names match the columns that EntReduccionIncompatibleModel
 * maps.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region Usings

    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Shared.Tipos.Tramitaciones.Testamentaria;
    using Generic.Validation;
    using Generic.ModeledBusiness;
    using System.Collections.Generic;

    #endregion

    [Serializable]
    [DataContract()]
    public class EntReduccionIncompatibleRequest : GenericModel
    {
        public EntReduccionIncompatibleRequest()
        {



            List<Condition> _ConditionList = new List<Condition>();
            // Joins the main code RINCODRED to RECCODIGO in the first copy of the reductions
            // table.
            _ConditionList.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.TESREDINC,"RINCODRED"),string.Format("{0}.{1}",TipoTablaBD.TESREDUCC,"RECCODIGO")));
            // The second argument puts the alias TESREDUCC after the table name, so the second
            // relation below can enter the same table again under a different name without a
            // clash.
            Relation _Relation = new Relation(TipoTablaBD.TESREDINC, string.Format("{0} TESREDUCC",TipoTablaBD.TESREDUCC), RelationType.inner, _ConditionList);
            RelationList.Add(_Relation);


            List<Condition> _ConditionList2 = new List<Condition>();
            // The right side is the literal alias TESREDADI.RECCODIGO, not a name built from
            // TipoTablaBD, because it has to refer to the second copy of the table named in the
            // relation below.
            _ConditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESREDINC, "RINCODREA"), "TESREDADI.RECCODIGO"));
            // This uses the same table as the first relation, aliased TESREDADI. Both joins are
            // inner, so a row whose main or affected code has no match in the reductions table is
            // left out of the result.
            Relation _Relation2 = new Relation(TipoTablaBD.TESREDINC, string.Format("{0} TESREDADI",TipoTablaBD.TESREDUCC), RelationType.inner, _ConditionList2);
            RelationList.Add(_Relation2);
        }

        #region Campos

        private Field _Codigo = new Field("RINCODIGO", DbType.Int32, TipoTablaBD.TESREDINC, "Código", true, true, true, true, false, false);
        private Field _CodigoReduccion = new Field("RINCODRED", DbType.Int32, TipoTablaBD.TESREDINC, "Código Reducción", false, false, false, true, null, TipoBusqueda.Reduccion);
        private Field _CodigoReduccionAfectada = new Field("RINCODREA", DbType.Int32, TipoTablaBD.TESREDINC, "Código Reducción Afectada", false, false, false, true, null, TipoBusqueda.Reduccion);
        private Field _TipoIncompatible = new Field("RINTIPINC", DbType.Int32, TipoTablaBD.TESREDINC, "Tipo Incompatibilidad", false, false, false, true, typeof(TipoIncompatibilidad));
        private Field _Porcentaje = new Field("RINPORCEN", DbType.Decimal, TipoTablaBD.TESREDINC, "Porcentaje", false, false, false, false, false, false);
        /// <summary>
        /// The column text carries its own alias and AS clause, so the value comes back as
        /// RECDESCRI from the TESREDUCC copy, while the table argument still names the base
        /// reductions table.
        /// </summary>
        private Field _Reduccion = new Field("TESREDUCC.RECDESCRI AS RECDESCRI", DbType.String, TipoTablaBD.TESREDUCC, "Reducción");
        /// <summary>
        /// Reads the same RECDESCRI column from the TESREDADI copy and renames it RECDESADI, which
        /// keeps the two descriptions apart in one result row.
        /// </summary>
        private Field _ReduccionAfectada = new Field("TESREDADI.RECDESCRI AS RECDESADI", DbType.String, TipoTablaBD.TESREDUCC, "Reducción Adicional");
        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoReduccion, CodigoReduccionAfectada and TipoIncompatible are each both required and
        /// numeric, while Codigo has no validator attribute.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoReduccion
        {
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoReduccionAfectada
        {
            get { return _CodigoReduccionAfectada; }
            set { _CodigoReduccionAfectada = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator()]
        [DataMember]
        public Field TipoIncompatible
        {
            get { return _TipoIncompatible; }
            set { _TipoIncompatible = value; }
        }

        /// <summary>
        /// Both descriptions share the 100-character limit and are not required, since they are
        /// read from the joined tables.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field ReduccionAfectada
        {
            get { return _ReduccionAfectada; }
            set { _ReduccionAfectada = value; }
        }

        /// <summary>
        /// Porcentaje must be numeric and between 0 and 100, but it has no RequiredFieldValidator.
        /// </summary>
        [RangeValidator(0, 100)]
        [IsNumericValidator()]
        [DataMember]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }


        #endregion
    }
}
