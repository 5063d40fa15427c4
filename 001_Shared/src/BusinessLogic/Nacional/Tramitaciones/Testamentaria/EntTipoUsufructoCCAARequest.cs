/*
 * Describes one row of TESTUSCCA, which links a usufruct type code to an autonomous community and
 * a province, as a GenericModel made of Field objects. Each Field names its column, database type
 * and owning table. The last three fields belong to TESTIPUSU, INTCOMAUT and INTPROVIN instead.
 * They are reached through the three relations every instance gets from its constructor, each
 * starting from TESTUSCCA. Validation attributes on the properties mark which values are required,
 * which must be numeric and which are length-limited.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Security;
using Generic.Toolkit;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTipoUsufructoCCAARequest : GenericModel
    {
        #region Fields

        /// <summary>
        /// Codigo is the only field in this class whose first four flag arguments are all true;
        /// every other field passes false for the first three.
        /// </summary>
        private Field _Codigo                   =   new Field("UCACODIGO"   , DbType.Int32, TipoTablaBD.TESTUSCCA  , "Código", true, true, true, true, false, false);
        private Field _CodigoTipoUsufructo      =   new Field("UCACODTUS"   , DbType.Int32, TipoTablaBD.TESTUSCCA  , "Codigo Tipo Usufructo", false, false, false, true);
        /// <summary>
        /// Passes null and then TipoBusqueda.ComunidadAutonoma as trailing arguments, the same
        /// shape the province code field uses with TipoBusqueda.Provincia.
        /// </summary>
        private Field _CodigoComunidadAutonoma  =   new Field("UCACODCCA"   , DbType.Int32, TipoTablaBD.TESTUSCCA  , "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// The province code is declared as DbType.String, not Int32, and its StringLengthValidator
        /// limit is 2, so it is held as a short text code.
        /// </summary>
        private Field _CodigoProvincia          =   new Field("UCACODPRV"   , DbType.String, TipoTablaBD.TESTUSCCA , "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _ReferenciaExterna        =   new Field("UCAREFEXT"   , DbType.String, TipoTablaBD.TESTUSCCA , "Referencia Externa", false, false, false, true);

        /// <summary>
        /// TipoUsufructo, ComunidadAutonoma and Provincia are read from the joined tables
        /// TESTIPUSU, INTCOMAUT and INTPROVIN, not from TESTUSCCA. The relations built in the
        /// constructor are what connect those tables to this row.
        /// </summary>
        private Field _TipoUsufructo            =   new Field("TUSUSUFRU"   , DbType.String, TipoTablaBD.TESTIPUSU , "Tipo Usufructo", false, false, false, false, false, false);
        private Field _ComunidadAutonoma        =   new Field("CAUNOMBRE"   , DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia                =   new Field("PRONOMBRE"   , DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        #endregion
        #region Create
        public EntTipoUsufructoCCAARequest()
        {
            // Each relation pairs a TESTUSCCA foreign-key column with the key column of the
            // related table. Each side of the condition is built as the table identifier, a dot
            // and the column name.
            List<Condition> ConditionsListJoinTipoUsufructo = new List<Condition>();
            // UCACODTUS on TESTUSCCA is matched to TUSCODIGO on TESTIPUSU, which is the table that
            // supplies the TUSUSUFRU name held in TipoUsufructo.
            ConditionsListJoinTipoUsufructo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESTUSCCA, "UCACODTUS"), string.Format("{0}.{1}", TipoTablaBD.TESTIPUSU, "TUSCODIGO")));
            Relation RelationTipoUsufructo = new Relation(TipoTablaBD.TESTUSCCA, TipoTablaBD.TESTIPUSU, RelationType.join, ConditionsListJoinTipoUsufructo);
            RelationList.Add(RelationTipoUsufructo);

            List<Condition> ConditionsListJoinComunidadAutonoma = new List<Condition>();
            // UCACODCCA is matched to CAUCODIGO, which is what lets CAUNOMBRE fill
            // ComunidadAutonoma.
            ConditionsListJoinComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESTUSCCA, "UCACODCCA"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation RelationComunidadAutonoma = new Relation(TipoTablaBD.TESTUSCCA, TipoTablaBD.INTCOMAUT, RelationType.join, ConditionsListJoinComunidadAutonoma);
            RelationList.Add(RelationComunidadAutonoma);
            
            List<Condition> ConditionsListJoinProvincia = new List<Condition>();
            // UCACODPRV is matched to PROCODIGO, which is what lets PRONOMBRE fill Provincia.
            ConditionsListJoinProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESTUSCCA, "UCACODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation RelationProvincia = new Relation(TipoTablaBD.TESTUSCCA, TipoTablaBD.INTPROVIN, RelationType.join, ConditionsListJoinProvincia);
            RelationList.Add(RelationProvincia);
        }
        #endregion

        #region Properties

        [DataMember]
        public Field Codigo                     { get => _Codigo;                       set => _Codigo                      = value; }

        /// <summary>
        /// Carries both RequiredFieldValidator and IsNumericValidator, so the usufruct type code
        /// has to be present and numeric.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoTipoUsufructo        { get => _CodigoTipoUsufructo;          set => _CodigoTipoUsufructo         = value; }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoComunidadAutonoma    { get => _CodigoComunidadAutonoma;      set => _CodigoComunidadAutonoma     = value; }

        [StringLengthValidator(250)]
        [DataMember]
        public Field ComunidadAutonoma          { get => _ComunidadAutonoma;            set => _ComunidadAutonoma           = value; }

        /// <summary>
        /// The StringLengthValidator limit of 2 fits the string type given to this province code in
        /// its Field declaration.
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoProvincia            { get => _CodigoProvincia;              set => _CodigoProvincia             = value; }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia                  { get => _Provincia;                    set => _Provincia                   = value; }

        /// <summary>
        /// ReferenciaExterna is required here with a limit of 20, while the request classes for
        /// titles and bands use a limit of 10.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        [DataMember]
        public Field ReferenciaExterna          { get => _ReferenciaExterna;            set => _ReferenciaExterna           = value; }

        [StringLengthValidator(100)]
        [DataMember]
        public Field TipoUsufructo              { get => _TipoUsufructo;                set => _TipoUsufructo               = value; }

        #endregion
    }
}
