/*
 * Describes the succession-by-community link table TESSUCCCA for the generic model layer. Each
 * Field names a column, its DbType, its owning table and a display label, and validator attributes
 * on the properties set the input rules. The constructor adds three relations to RelationList from
 * GenericModel: inner joins to the succession type and community tables, and a left join to
 * provinces. These relations are how the name Fields owned by those tables are read with the link
 * row. Qualified names are built with string.Format into table.column form, the same shape the
 * regime link request builds by concatenation.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using System.Data;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Exceptions;
using Shared.Tipos;

using System.Runtime.Serialization;
using ShrServiceModel = System.Runtime.Serialization;

#endregion

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region EntTipoSucesionCCAARequest

    /// <summary>
    /// Entity TipoSucesionCCAA
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoSucesionCCAARequest: GenericModel
    {
        #region ATRIBUTOS DEL MODELO

        private Field _Codigo = new Field("SUACODIGO", DbType.Int32, TipoTablaBD.TESSUCCCA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Among the non-key Fields, the fourth flag after the label is true on exactly those whose
        /// properties carry RequiredFieldValidator: CodigoTipoSucesion, CodigoComunidadAutonoma and
        /// ReferenciaExterna.
        /// </summary>
        private Field _CodigoTipoSucesion = new Field("SUACODSUC", DbType.Int32, TipoTablaBD.TESSUCCCA, "Codigo Tipo Sucesión", false, false, false, true);
        private Field _CodigoComunidadAutonoma = new Field("SUACODCCA", DbType.Int32, TipoTablaBD.TESSUCCCA, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// The province code is DbType.String, unlike the Int32 community code, and is the only
        /// code Field here with its fourth flag false.
        /// </summary>
        private Field _CodigoProvincia = new Field("SUACODPRV", DbType.String, TipoTablaBD.TESSUCCCA, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _ReferenciaExterna = new Field("SUAREFEXT", DbType.String, TipoTablaBD.TESSUCCCA, "Referencia Externa", false, false, false, true);
        /// <summary>
        /// TESTIPSUC, INTCOMAUT and INTPROVIN own these name Fields, which rely on the relations
        /// added in the constructor.
        /// </summary>
        private Field _TipoSucesion = new Field("SUCSUCESI", DbType.String, TipoTablaBD.TESTIPSUC, "Tipo Sucesión", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoSucesionCCAARequest()
        {
            // Inner join, so a link row whose succession code has no match in TESTIPSUC is left
            // out of the joined result.
            List<Condition> cd1 = new List<Condition>();
            cd1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESSUCCCA, "SUACODSUC"), string.Format("{0}.{1}", TipoTablaBD.TESTIPSUC, "SUCCODIGO")));
            Relation Rel1 = new Relation(TipoTablaBD.TESSUCCCA, TipoTablaBD.TESTIPSUC, RelationType.Inner, cd1);
            RelationList.Add(Rel1);

            // Inner join to the community table on CAUCODIGO, so the community code must match an
            // existing community for the row to be read.
            List<Condition> cd2 = new List<Condition>();
            cd2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESSUCCCA, "SUACODCCA"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation Rel2 = new Relation(TipoTablaBD.TESSUCCCA, TipoTablaBD.INTCOMAUT, RelationType.Inner, cd2);
            RelationList.Add(Rel2);

            // The condition compares the string column SUACODPRV with PROCODIGO.
            List<Condition> cd3 = new List<Condition>();
            cd3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESSUCCCA, "SUACODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            // A left join on province keeps rows with an empty or unmatched province code, since
            // that code is optional on input.
            Relation Rel3 = new Relation(TipoTablaBD.TESSUCCCA, TipoTablaBD.INTPROVIN, RelationType.Left, cd3);
            RelationList.Add(Rel3);
        }

        #endregion

        #region PROPIEDADES

        [DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMemberAttribute()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoSucesion
        {
            get { return _CodigoTipoSucesion; }
            set { _CodigoTipoSucesion = value; }
        }

        /// <summary>
        /// Required and numeric; it feeds the inner community join.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Length checks here also cover joined names: the community name against 250 and the
        /// province name against 50.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Length checked against 2, so a two-character code passes and a three-character one
        /// fails. Not required, so it may be left empty.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Required, with length checked against 100, five times the limit used for the regime
        /// link's reference.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Checked against 100, the same limit EntTipoSucesionRequest applies to Sucesion, which
        /// owns the same SUCSUCESI column.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field TipoSucesion
        {
            get { return _TipoSucesion; }
            set { _TipoSucesion = value; }
        }
        #endregion
    }

    #endregion
}
