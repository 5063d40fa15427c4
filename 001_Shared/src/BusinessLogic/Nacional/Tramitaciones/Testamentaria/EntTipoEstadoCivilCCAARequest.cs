using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region "Request"
    /// <summary>
    /// Request shape for TESECICAU. It links a civil status to a community and an optional
    /// province, and joins three lookup tables to read their names.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilCCAARequest : GenericModel
    {
        /// <summary>
        /// Campo Codigo
        /// </summary>
        private Field _Codigo = new Field("ECICODIGO", DbType.Int32, TipoTablaBD.TESECICAU, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Campo CodigoTipoEstadoCivil
        /// </summary>
        private Field _CodigoTipoEstadoCivil = new Field("ECICODTIE", DbType.Int32, TipoTablaBD.TESECICAU, "Codigo Tipo Estado Civil", false, false, false, true);
        /// <summary>
        /// Campo CodigoComunidadAutonoma
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field("ECICODCCA", DbType.Int32, TipoTablaBD.TESECICAU, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// Campo CodigoProvincia
        /// </summary>
        private Field _CodigoProvincia = new Field("ECICODPRV", DbType.Int32, TipoTablaBD.TESECICAU, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        /// <summary>
        /// Campo ReferenciaExterna
        /// </summary>
        private Field _ReferenciaExterna = new Field("ECIREFEXT", DbType.String, TipoTablaBD.TESECICAU, "Referencia Externa", false, false, false, true);
        /// <summary>
        /// Campo TipoEstadoCivil
        /// </summary>
        private Field _TipoEstadoCivil = new Field("ECVESTADO", DbType.String, TipoTablaBD.TESESTCIV, "Tipo Estado Civil", false, false, false, false, false, false);
        /// <summary>
        /// Campo ComunidadAutonoma
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        /// <summary>
        /// Campo Provincia
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        /// <summary>
        /// Campo TieneRegimenMatrimonial
        /// </summary>
        private Field _TieneRegimenMatrimonial = new Field("ECVREGMAT", DbType.Int16, TipoTablaBD.TESESTCIV, "Tiene Régimen Matrimonial", false, false, false, false, typeof(TipoSiNo), null);


        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoEstadoCivilCCAARequest()
        {
            //Relaciones
            List<Condition> RelationConditions = new List<Condition>();
            // ECICODTIE is matched to ECVCODIGO. TipoEstadoCivil and TieneRegimenMatrimonial are
            // read from TESESTCIV through this join.
            RelationConditions.Add(new Condition($"{TipoTablaBD.TESECICAU}.{"ECICODTIE"}", $"{TipoTablaBD.TESESTCIV}.{"ECVCODIGO"}"));
            // Because this is an INNER join, a mapping row whose status code has no match in
            // TESESTCIV is excluded.
            Relation Relation = new Relation(TipoTablaBD.TESECICAU, TipoTablaBD.TESESTCIV, RelationType.INNER, RelationConditions);
            this.RelationList.Add(Relation);

            //Relaciones
            List<Condition> RelationConditionsCAU = new List<Condition>();
            // ECICODCCA is matched to CAUCODIGO. The community code must exist in INTCOMAUT, or
            // the row is excluded.
            RelationConditionsCAU.Add(new Condition($"{TipoTablaBD.TESECICAU}.{"ECICODCCA"}", $"{TipoTablaBD.INTCOMAUT}.{"CAUCODIGO"}"));
            Relation RelationCAU = new Relation(TipoTablaBD.TESECICAU, TipoTablaBD.INTCOMAUT, RelationType.INNER, RelationConditionsCAU);
            this.RelationList.Add(RelationCAU);

            //Relaciones
            List<Condition> RelationConditionsPRV = new List<Condition>();
            // ECICODPRV is matched to PROCODIGO. CodigoProvincia is not marked required, so this
            // join is LEFT.
            RelationConditionsPRV.Add(new Condition($"{TipoTablaBD.TESECICAU}.{"ECICODPRV"}", $"{TipoTablaBD.INTPROVIN}.{"PROCODIGO"}"));
            // A row whose province code has no match in INTPROVIN is kept in the results
            // with an empty Provincia because of this LEFT join.
            Relation RelationPRV = new Relation(TipoTablaBD.TESECICAU, TipoTablaBD.INTPROVIN, RelationType.LEFT, RelationConditionsPRV);
            this.RelationList.Add(RelationPRV);
        }
        /// <summary>
        /// Propiedad para asignar codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Propiedad para asignar CodigoTipoEstadoCivil
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoTipoEstadoCivil
        {
            get { return _CodigoTipoEstadoCivil; }
            set { _CodigoTipoEstadoCivil = value; }
        }
        /// <summary>
        /// Propiedad para asignar CodigoComunidadAutonoma
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }
        /// <summary>
        /// Propiedad para asignar ComunidadAutonoma
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Propiedad para asignar CodigoProvincia
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Propiedad para asignar Provincia
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Propiedad para asignar TipoEstadoCivil
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field TipoEstadoCivil
        {
            get { return _TipoEstadoCivil; }
            set { _TipoEstadoCivil = value; }
        }
        /// <summary>
        /// Propiedad para asignar ReferenciaExterna
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        [DataMember]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        /// <summary>
        /// Propiedad para asignar TieneRegimenMatrimonial
        /// </summary>
        [DataMember]
        public Field TieneRegimenMatrimonial
        {
            get { return _TieneRegimenMatrimonial; }
            set { _TieneRegimenMatrimonial = value; }
        }

    }
    #endregion
}
