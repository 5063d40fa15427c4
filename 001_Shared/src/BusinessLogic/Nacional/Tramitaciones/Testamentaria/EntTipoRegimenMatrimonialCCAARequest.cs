/*
 * Describes the regime-by-community link table TESRMACAU for the generic model layer. Each Field
 * names a column, its DbType, its owning table and a display label, and validator attributes on
 * the properties set the input rules. The constructor adds three relations to the RelationList
 * inherited from GenericModel: joins to the regime, community and province tables. Those relations
 * are how the name Fields owned by those tables are read alongside the link row.
 * EntTipoRegimenMatrimonialCCAAModel carries the same column names as plain values.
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
    #region EntTipoRegimenMatrimonialCCAARequest

    /// <summary>
    /// Entity TipoRegimenMatrimonialCCAA
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoRegimenMatrimonialCCAARequest: GenericModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// The Codigo Field is the only one here built with true in all four flag positions after
        /// the label, the same pattern the Codigo Field of every request class in these files uses.
        /// </summary>
        private Field _Codigo = new Field("RMCCODIGO",DbType.Int32, TipoTablaBD.TESRMACAU, "Código", true, true, true, true, false, false);
        private Field _CodigoTipoRegimen = new Field("RCMCODTIR", DbType.Int32, TipoTablaBD.TESRMACAU, "Codigo Tipo Régimen", false, false, false, true, false, false);
        /// <summary>
        /// The community and province code Fields are the only ones given the extra null and
        /// TipoBusqueda arguments, each with its own search kind.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field("RCMCODCCA", DbType.Int32, TipoTablaBD.TESRMACAU, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("RCMCODPRV", DbType.Int32, TipoTablaBD.TESRMACAU, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _ReferenciaExterna = new Field("RCMREFEXT", DbType.String, TipoTablaBD.TESRMACAU, "Referencia Externa", false, false, false, false);
        /// <summary>
        /// TipoRegimen, ComunidadAutonoma and Provincia belong to TESREGMAT, INTCOMAUT and
        /// INTPROVIN rather than TESRMACAU, so they rely on the matching relation added in the
        /// constructor.
        /// </summary>
        private Field _TipoRegimen = new Field("RMAREGIME", DbType.String, TipoTablaBD.TESREGMAT, "Descripción", false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoRegimenMatrimonialCCAARequest()
        {
            // Concatenation builds table.column names for the condition. Being an inner join, a
            // link row whose regime code has no match in TESREGMAT drops out of the joined result.
            List<Condition> cd1 = new List<Condition>();
            cd1.Add(new Condition(TipoTablaBD.TESRMACAU + ".RCMCODTIR", TipoTablaBD.TESREGMAT + ".RMACODIGO"));
            Relation Rel1 = new Relation(TipoTablaBD.TESRMACAU, TipoTablaBD.TESREGMAT, RelationType.Inner, cd1);
            RelationList.Add(Rel1);

            // Same inner-join shape for the community: a link row whose RCMCODCCA matches no
            // CAUCODIGO is not returned.
            List<Condition> cd2 = new List<Condition>();
            cd2.Add(new Condition(TipoTablaBD.TESRMACAU + ".RCMCODCCA", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation Rel2 = new Relation(TipoTablaBD.TESRMACAU, TipoTablaBD.INTCOMAUT, RelationType.Inner, cd2);
            RelationList.Add(Rel2);

            // The province join is left, because CodigoProvincia carries no RequiredFieldValidator;
            // a row with no province is kept with an empty Provincia.
            List<Condition> cd3 = new List<Condition>();
            cd3.Add(new Condition(TipoTablaBD.TESRMACAU + ".RCMCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation Rel3 = new Relation(TipoTablaBD.TESRMACAU, TipoTablaBD.INTPROVIN, RelationType.Left, cd3);
            RelationList.Add(Rel3);
        }

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Carries no validator attribute, unlike the other code Fields.
        /// </summary>
        [DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Numeric and required, and it drives the inner regime join, so it must name an existing
        /// regime for the row to be read back.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoRegimen
        {
            get { return _CodigoTipoRegimen; }
            set { _CodigoTipoRegimen = value; }
        }


        [DataMemberAttribute()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// The joined names carry no validator attributes here.
        /// </summary>
        [DataMemberAttribute()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Only checked as numeric, not required; the province join in the constructor is left, so
        /// an empty value keeps the row in reads.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMemberAttribute()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Required, with length checked against 20, so a 21-character reference fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Regime description from TESREGMAT, read through the first relation.
        /// </summary>
        [DataMemberAttribute()]
        public Field TipoRegimen
        {
            get { return _TipoRegimen; }
            set { _TipoRegimen = value; }
        }
        #endregion
    }

    #endregion
}
