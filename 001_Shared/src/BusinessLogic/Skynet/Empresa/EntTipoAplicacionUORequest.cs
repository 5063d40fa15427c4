/*
 * Query model for TipoAplicacionUO rows, built like the other GenericModel requests. Each Field
 * names a SQL expression, a DbType and its TipoTablaBD table, and validators guard the two foreign
 * keys. NombreUnidadOperativa and GrupoAD come from the UnidadOperativa and TipoAplicacionGrupoAD
 * tables, which the constructor brings in through two left relations on those keys. Unlike
 * EntCentroTrabajoRequest, the constructor sets neither HasFiles nor Auditar.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Interfaces;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntTipoAplicacionUORequest : GenericModel
    {
        Field _Id = new Field("TipoAplicacionUO.Id", DbType.Int32, TipoTablaBD.TipoAplicacionUO, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Both foreign keys are required and numeric, and each is also the join column of one of
        /// the relations in the constructor.
        /// </summary>
        Field _IdUnidadOperativa = new Field("TipoAplicacionUO.IdUnidadOperativa", DbType.Int32, TipoTablaBD.TipoAplicacionUO, "Id Unidad Operativa", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        Field _IdTipoAplicionGrupoAD = new Field("TipoAplicacionUO.IdTipoAplicionGrupoAD", DbType.Int32, TipoTablaBD.TipoAplicacionUO, "Id Tipo Aplicación Grupo AD", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoAplicionGrupoAD
        {
            get { return _IdTipoAplicionGrupoAD; }
            set { _IdTipoAplicionGrupoAD = value; }
        }

        /// <summary>
        /// FechaBaja has no validator attribute, so empty input passes the attribute checks on this
        /// field.
        /// </summary>
        Field _FechaBaja = new Field("TipoAplicacionUO.FechaBaja", DbType.DateTime, TipoTablaBD.TipoAplicacionUO, "FechaBaja", false, false, false, false, false, false);
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Selected as NombreUO, which is the column name
        /// EntTipoAplicacionUOModel.NombreUnidadOperativa maps from; changing the alias on one side
        /// breaks the mapping on the other.
        /// </summary>
        Field _NombreUnidadOperativa = new Field(TipoTablaBD.UnidadOperativa + ".Nombre AS NombreUO", DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);
        [DataMember]
        public Field NombreUnidadOperativa
        {
            get { return _NombreUnidadOperativa; }
            set { _NombreUnidadOperativa = value; }
        }

        /// <summary>
        /// Has no AS alias, so the result column keeps the name GrupoAD, which is the name
        /// EntTipoAplicacionUOModel.GrupoAD maps from.
        /// </summary>
        Field _GrupoAD = new Field(TipoTablaBD.TipoAplicacionGrupoAD + ".GrupoAD", DbType.String, TipoTablaBD.TipoAplicacionGrupoAD, "Grupo AD", false, false, false, false, false, false);
        [DataMember]
        public Field GrupoAD
        {
            get { return _GrupoAD; }
            set { _GrupoAD = value; }
        }

        /// <summary>
        /// Joins TipoAplicacionUO.IdUnidadOperativa to UnidadOperativa.Id and
        /// TipoAplicacionUO.IdTipoAplicionGrupoAD to TipoAplicacionGrupoAD.Id, both as left
        /// relations. These relations are what allow the two name fields above to be selected.
        /// </summary>
        public EntTipoAplicacionUORequest()
        {
            //UnidadOperativa
            List<Condition> condicionesUO = new List<Condition>();
            condicionesUO.Add(new Condition(TipoTablaBD.TipoAplicacionUO + "." + "IdUnidadOperativa", TipoTablaBD.UnidadOperativa + "." + "Id"));
            Relation relationUO = new Relation(TipoTablaBD.TipoAplicacionUO, TipoTablaBD.UnidadOperativa, RelationType.left, condicionesUO);
            base.RelationList.Add(relationUO);

            //AplicacionGrupoAD
            List<Condition> condicionesGrupoAD = new List<Condition>();
            condicionesGrupoAD.Add(new Condition(TipoTablaBD.TipoAplicacionUO + "." + "IdTipoAplicionGrupoAD", TipoTablaBD.TipoAplicacionGrupoAD + "." + "Id"));
            Relation relationGrupoAD = new Relation(TipoTablaBD.TipoAplicacionUO, TipoTablaBD.TipoAplicacionGrupoAD, RelationType.left, condicionesGrupoAD);
            base.RelationList.Add(relationGrupoAD);
        }
    }
}
