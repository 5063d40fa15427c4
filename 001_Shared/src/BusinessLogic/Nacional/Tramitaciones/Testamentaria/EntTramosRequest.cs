/*
 * Describes a TESTRAMOS row, a band with decimal lower and upper limits for an autonomous
 * community, as a GenericModel of Field objects. Every instance gets a join from TESTRAMOS to
 * INTCOMAUT on the community code. Passing true to the constructor adds a second join from
 * INTCOMAUT to INTPROVIN, so province codes are reached through the community rather than through
 * a column of TESTRAMOS. The parameterless constructor chains with false, so a default instance
 * carries only the community join.
 */
using Generic.ModeledBusiness;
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
    public class EntTramosRequest : GenericModel
    {
        /// <summary>
        /// Chaining to this(false) keeps all relation setup in the other constructor. Under C#
        /// rules, the field initializers run once, in that constructor, before its body.
        /// </summary>
        public EntTramosRequest() : this(false)
        {
        }

        #region Fields
        private Field _Codigo                       =   new Field("TRACODIGO"       , DbType.Int32          ,   TipoTablaBD.TESTRAMOS   ,   "Código",                   true, true, true, true, false, false);
        private Field _CodigoComunidadAutonoma      =   new Field("TRACODCAU"       , DbType.Int32          ,   TipoTablaBD.TESTRAMOS   ,   "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);   
        private Field _Descripcion                  =   new Field("TRADESCRI"       , DbType.String         ,   TipoTablaBD.TESTRAMOS   ,   "Descripción",              false, false, false, true, false, true);    
        private Field _ReferenciaExterna            =   new Field("TRAREFEXT"       , DbType.String         ,   TipoTablaBD.TESTRAMOS   ,   "Referencia Externa",       false, false, false, false, false, true);   
        /// <summary>
        /// Both limits are DbType.Decimal, matching the decimal LimiteInferior and LimiteSuperior
        /// of EntTramosModel.
        /// </summary>
        private Field _LimiteInferior               =   new Field("TRALIMINF"       , DbType.Decimal        ,   TipoTablaBD.TESTRAMOS   ,   "Límite Inferior",          false, false, false, false, false, true);   
        private Field _LimiteSuperior               =   new Field("TRALIMSUP"       , DbType.Decimal        ,   TipoTablaBD.TESTRAMOS   ,   "Límite Superior",          false, false, false, false, false, true);   



        private Field _ComunidadAutonoma            =   new Field("CAUNOMBRE"       , DbType.String         ,   TipoTablaBD.INTCOMAUT   ,   "Comunidad Autónoma"        , false, false, false, false, false, false);
        /// <summary>
        /// This code field belongs to INTPROVIN, not TESTRAMOS, so its table is connected only when
        /// the province join is added.
        /// </summary>
        private Field _CodigoProvincia              =   new Field("PROCODIGO"       , DbType.Int32          ,   TipoTablaBD.INTPROVIN   ,   "Código Provincia"          , false, false, false, false, false, false);

        #endregion
        #region Create
        public EntTramosRequest(bool pJoinProvincia)
        {            
            //CCAA
            List<Condition> ConditionsListJoinCCAA = new List<Condition>();
            // TRACODCAU on the band is matched to CAUCODIGO, which connects CAUNOMBRE to
            // ComunidadAutonoma; this join is added whatever the flag is.
            ConditionsListJoinCCAA.Add(new Condition(TipoTablaBD.TESTRAMOS + ".TRACODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation RelationCategoriaCCAA = new Relation(TipoTablaBD.TESTRAMOS, TipoTablaBD.INTCOMAUT, RelationType.join, ConditionsListJoinCCAA);
            RelationList.Add(RelationCategoriaCCAA);

            //Provincia
            if (pJoinProvincia)
            {
                List<Condition> ConditionsListJoinProvincia = new List<Condition>();
                ConditionsListJoinProvincia.Add(new Condition(TipoTablaBD.INTCOMAUT + ".CAUCODIGO", TipoTablaBD.INTPROVIN + ".PROCOMAUT"));
                // This relation starts from INTCOMAUT, the table brought in by the community
                // relation above, rather than from TESTRAMOS.
                Relation RelationCAUProvincia = new Relation(TipoTablaBD.INTCOMAUT, TipoTablaBD.INTPROVIN, RelationType.join, ConditionsListJoinProvincia);
                RelationList.Add(RelationCAUProvincia);
            }

        }
        #endregion

        #region Properties

        [DataMember]
        public Field Codigo                     { get => _Codigo;                   set => _Codigo = value; }

        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Descripcion                { get => _Descripcion;              set => _Descripcion = value; }

        /// <summary>
        /// The community code must be present and numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoComunidadAutonoma    { get => _CodigoComunidadAutonoma;  set => _CodigoComunidadAutonoma = value; }

        [StringLengthValidator(250)]
        [DataMember]
        public Field ComunidadAutonoma          { get => _ComunidadAutonoma;        set => _ComunidadAutonoma = value; }

        /// <summary>
        /// Limited to 10 characters but, unlike in EntTipoUsufructoCCAARequest and
        /// EntTituloSucesorioRequest, not marked required.
        /// </summary>
        [StringLengthValidator(10)]
        [DataMember]
        public Field ReferenciaExterna          { get => _ReferenciaExterna;        set => _ReferenciaExterna = value; }

        [DataMember]
        [IsNumericValidator]
        public Field LimiteInferior             { get => _LimiteInferior;           set => _LimiteInferior = value; }

        [IsNumericValidator]
        [DataMember]
        public Field LimiteSuperior             { get => _LimiteSuperior;           set => _LimiteSuperior = value; }

        [DataMember]
        public Field CodigoProvincia            { get => _CodigoProvincia;          set => _CodigoProvincia = value; }

        #endregion
    }
}
