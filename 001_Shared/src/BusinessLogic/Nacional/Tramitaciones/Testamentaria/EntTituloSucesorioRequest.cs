/*
 * Describes a TESTITSUC row, a succession title tied to an autonomous community and a province
 * code, as a GenericModel of Field objects. The constructor adds two relations from TESTITSUC: one
 * to INTCOMAUT on the community code and one to INTPROVIN on the province code. Those relations
 * are what connect the CAUNOMBRE and PRONOMBRE fields to the title. Validation attributes require
 * the community code, the description and the external reference, and bound the lengths of the
 * last two.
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
    public class EntTituloSucesorioRequest : GenericModel
    {
        #region Fields

        /// <summary>
        /// Same key pattern as the other request classes: the first four flag arguments are true
        /// only for Codigo.
        /// </summary>
        private Field _Codigo                       =   new Field("TISCODIGO", DbType.Int32, TipoTablaBD.TESTITSUC, "Código", true, true, true, true, false, false);
        private Field _CodigoComunidadAutonoma      =   new Field("TISCODCAU", DbType.Int32, TipoTablaBD.TESTITSUC, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        private Field _Descripcion                  =   new Field("TISDESCRI", DbType.String, TipoTablaBD.TESTITSUC, "Descripción", false, false, false, false, false, true);
        private Field _ReferenciaExterna            =   new Field("TISREFEXT", DbType.String, TipoTablaBD.TESTITSUC, "Referencia Externa", false, false, false, false, false, true);
        /// <summary>
        /// Unlike EntTipoUsufructoCCAARequest, the province code here is DbType.Int32, which
        /// matches the long CodigoProvincia of EntTituloSucesorioModel.
        /// </summary>
        private Field _CodigoProvincia              =   new Field("TISCODPRV", DbType.Int32, TipoTablaBD.TESTITSUC, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);

        /// <summary>
        /// Name fields owned by INTCOMAUT and INTPROVIN; they depend on the two relations added in
        /// the constructor.
        /// </summary>
        private Field _ComunidadAutonoma            =   new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia                    =   new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        #endregion

        #region Contructors

        public EntTituloSucesorioRequest()
        {
            //CCAA
            List<Condition> ConditionsListJoinCCAA = new List<Condition>();
            // Builds each side by concatenating the table identifier with a dot-prefixed column
            // name, the same table.column form the usufruct request builds with string.Format.
            ConditionsListJoinCCAA.Add(new Condition(TipoTablaBD.TESTITSUC + ".TISCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation RelationCategoriaCCAA = new Relation(TipoTablaBD.TESTITSUC, TipoTablaBD.INTCOMAUT, RelationType.join, ConditionsListJoinCCAA);
            RelationList.Add(RelationCategoriaCCAA);

            //Provincia
            List<Condition> ConditionsListJoinProvincia = new List<Condition>();
            // Joins on the title's own province column, so the province is picked by TISCODPRV on
            // the title row. EntTramosRequest instead reaches provinces through the community.
            ConditionsListJoinProvincia.Add(new Condition(TipoTablaBD.TESTITSUC + ".TISCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation RelationCategoriaProvincia = new Relation(TipoTablaBD.TESTITSUC, TipoTablaBD.INTPROVIN, RelationType.join, ConditionsListJoinProvincia);
            RelationList.Add(RelationCategoriaProvincia);

        }
        #endregion

        #region Properties

        [DataMember]
        public Field Codigo                         {   get => _Codigo;                                                     set => _Codigo                              = value;    }

        /// <summary>
        /// The community code must be present and numeric.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoComunidadAutonoma        {   get => _CodigoComunidadAutonoma;                                    set => _CodigoComunidadAutonoma             = value;    }

        /// <summary>
        /// The description is required with a limit of 30 characters; the external reference below
        /// is required with a limit of 10.
        /// </summary>
        [StringLengthValidator(30)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Descripcion                    {   get => _Descripcion;                                                set => _Descripcion                         = value;    }

        [DataMember]
        public Field ComunidadAutonoma              {   get => _ComunidadAutonoma;                                          set => _ComunidadAutonoma                   = value;    }

        /// <summary>
        /// CodigoProvincia carries no validator attributes, unlike the community code.
        /// </summary>
        [DataMember]
        public Field CodigoProvincia                {   get => _CodigoProvincia;                                            set => _CodigoProvincia                     = value;    }

        [DataMember]
        public Field Provincia                      {   get => _Provincia;                                                  set => _Provincia                           = value;    }

        [StringLengthValidator(10)]
        [RequiredFieldValidator]
        [DataMember]
        public Field ReferenciaExterna              {   get => _ReferenciaExterna;                                          set => _ReferenciaExterna                   = value;    }

        #endregion

        #region Methods

        #endregion


    }
}
