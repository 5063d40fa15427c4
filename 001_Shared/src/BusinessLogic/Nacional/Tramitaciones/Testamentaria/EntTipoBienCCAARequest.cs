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
        /// Request shape for one row of TESTBICAU, which links an asset type to an autonomous
        /// community and optionally a province. Each property is a Field that names its column and
        /// owning table. Fields from TESTIPBIE, INTCOMAUT and INTPROVIN are only filled through the
        /// joins declared in the constructor.
        /// </summary>
        [Serializable]
        [DataContract]
        public class EntTipoBienCCAARequest : GenericModel
        {
            /// <summary>
            /// Campo Codigo
            /// </summary>
            private Field _Codigo = new Field("TBCCODIGO", DbType.Int32, TipoTablaBD.TESTBICAU, "Código", true, true, true, true, false, false);
            /// <summary>
            /// Campo CodigoTipoBien
            /// </summary>
            private Field _CodigoTipoBien = new Field("TBCCODTIB", DbType.Int32, TipoTablaBD.TESTBICAU, "Codigo Tipo Bien", false, false, false, true, null, TipoBusqueda.TipoBien);
            /// <summary>
            /// Campo CodigoComunidadAutonoma
            /// </summary>
            private Field _CodigoComunidadAutonoma = new Field("TBCCODCAU", DbType.Int32, TipoTablaBD.TESTBICAU, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
            /// <summary>
            /// Campo ReferenciaExterna del Bien
            /// </summary>
            private Field _ReferenciaExterna = new Field("TBCREFEXT", DbType.String, TipoTablaBD.TESTBICAU, "Referencia Externa", false, false, false, false, false, true);

            /// <summary>
            /// Campo CodigoProvincia
            /// </summary>
            private Field _CodigoProvincia = new Field("TBCCODPRV", DbType.Int32, TipoTablaBD.TESTBICAU, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
            /// <summary>
            /// Campo TipoBien
            /// </summary>
            private Field _TipoBien = new Field("TIBDESCRI", DbType.String, TipoTablaBD.TESTIPBIE, "Tipo Bien", false, false, false, false, false, false);
            /// <summary>
            /// Campo CodigoGrupoTipoBien
            /// </summary>
            private Field _CodigoGrupoTipoBien = new Field("TIBCODGTB", DbType.Int32, TipoTablaBD.TESTIPBIE, "Codigo Grupo Tipo Bien", false, false, false, false, false, false);
            /// <summary>
            /// Campo Comunidad Autonoma
            /// </summary>
            private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
            /// <summary>
            /// Campo Abreviatura
            /// </summary>
            private Field _Abreviatura = new Field("TIBABREVI", DbType.String, TipoTablaBD.TESTIPBIE, "Abreviatura", false, false, false, false, false, false);
            /// <summary>
            /// Campo Provincia
            /// </summary>
            private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);


            /// <summary>
            /// Constructor de la Clase
            /// </summary>
            public EntTipoBienCCAARequest()
            {
                //Relaciones
                List<Condition> RelationConditions = new List<Condition>();
                // The join key is TBCCODTIB against TIBCODIGO. CodigoTipoBien must therefore hold
                // a code that exists in TESTIPBIE, or the row drops out of the result.
                RelationConditions.Add(new Condition($"{TipoTablaBD.TESTBICAU}.{"TBCCODTIB"}", $"{TipoTablaBD.TESTIPBIE}.{"TIBCODIGO"}"));
                // This is declared as an INNER join, so a row of TESTBICAU with no matching asset
                // type is not returned. The TipoBien, Abreviatura and CodigoGrupoTipoBien fields
                // read their values from this joined table.
                Relation Relation = new Relation(TipoTablaBD.TESTBICAU, TipoTablaBD.TESTIPBIE, RelationType.INNER, RelationConditions);
                // Relations are added to the inherited RelationList in this order: asset type,
                // community, then province. Keep each Condition paired with its own Relation when
                // adding or reordering.
                this.RelationList.Add(Relation);

                //Relaciones
                List<Condition> RelationConditionsCAU = new List<Condition>();
                // TBCCODCAU is matched to CAUCODIGO. The ComunidadAutonoma name field is read from
                // INTCOMAUT through this join.
                RelationConditionsCAU.Add(new Condition($"{TipoTablaBD.TESTBICAU}.{"TBCCODCAU"}", $"{TipoTablaBD.INTCOMAUT}.{"CAUCODIGO"}"));
                // Because this is an INNER join, a row whose community code is missing from
                // INTCOMAUT is excluded. CodigoComunidadAutonoma is marked required, which fits
                // this join.
                Relation RelationCAU = new Relation(TipoTablaBD.TESTBICAU, TipoTablaBD.INTCOMAUT, RelationType.INNER, RelationConditionsCAU);
                this.RelationList.Add(RelationCAU);

                //Relaciones
                List<Condition> RelationConditionsPRV = new List<Condition>();
                // TBCCODPRV is matched to PROCODIGO. CodigoProvincia has no
                // RequiredFieldValidator, so this join is LEFT.
                RelationConditionsPRV.Add(new Condition($"{TipoTablaBD.TESTBICAU}.{"TBCCODPRV"}", $"{TipoTablaBD.INTPROVIN}.{"PROCODIGO"}"));
                // With a LEFT join, a row whose province code finds no match in INTPROVIN is
                // still returned, with an empty Provincia.
                Relation RelationPRV = new Relation(TipoTablaBD.TESTBICAU, TipoTablaBD.INTPROVIN, RelationType.LEFT, RelationConditionsPRV);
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
            /// Propiedad para asignar codigo tipo bien
            /// </summary>
            [DataMember]
            [RequiredFieldValidator]
            [IsNumericValidator]
            public Field CodigoTipoBien
            {
                get { return _CodigoTipoBien; }
                set { _CodigoTipoBien = value; }
            }

            /// <summary>
            /// Propiedad para asignar tipo bien
            /// </summary>
            [DataMember]
            [StringLengthValidator(200)]
            public Field TipoBien
            {
                get { return _TipoBien; }
                set { _TipoBien = value; }
            }
            /// <summary>
            /// Propiedad para asignar codigo comunidad autonoma
            /// </summary>
            [DataMember]
            [RequiredFieldValidator]
            [IsNumericValidator]
            public Field CodigoComunidadAutonoma
            {
                get { return _CodigoComunidadAutonoma; }
                set { _CodigoComunidadAutonoma = value; }
            }

            /// <summary>
            /// Propiedad para asignar comunidad autonoma
            /// </summary>
            [DataMember]
            public Field ComunidadAutonoma
            {
                get { return _ComunidadAutonoma; }
                set { _ComunidadAutonoma = value; }
            }

            /// <summary>
            /// Propiedad para asignar codigo provincia
            /// </summary>
            [IsNumericValidator]
            [DataMember]
            public Field CodigoProvincia
            {
                get { return _CodigoProvincia; }
                set { _CodigoProvincia = value; }
            }

            /// <summary>
            /// Propiedad para asignar provincia
            /// </summary>
            [DataMember]
            public Field Provincia
            {
                get { return _Provincia; }
                set { _Provincia = value; }
            }
            /// <summary>
            /// Propiedad para asignar ReferenciaExterna
            /// </summary>
            [StringLengthValidator(10)]
            [DataMember]
            [RequiredFieldValidator]
            public Field ReferenciaExterna
            {
                get { return _ReferenciaExterna; }
                set { _ReferenciaExterna = value; }
            }
            /// <summary>
            /// Propiedad para asignar codigo grupo tipo bien
            /// </summary>
            [DataMember]
            public Field CodigoGrupoTipoBien
            {
                get { return _CodigoGrupoTipoBien; }
                set { _CodigoGrupoTipoBien = value; }
            }
            /// <summary>
            /// Propiedad para asignar Abreviatura
            /// </summary>
            [DataMember]
            public Field Abreviatura
            {
                get { return _Abreviatura; }
                set { _Abreviatura = value; }
            }
        }

        #endregion
}
