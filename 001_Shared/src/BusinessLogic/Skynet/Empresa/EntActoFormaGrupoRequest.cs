/*
 * Describes the act–form–group link table as a GenericModel request. Each private Field binds a
 * property to a table-qualified column, its DbType, its owning table and a label. The three name
 * columns are taken from the Acto, Forma and GrupoActo tables through SQL AS aliases. The
 * constructor marks the request and its four stored columns for auditing, then adds one inner
 * relation per foreign key to the inherited RelationList so those joined names can be selected.
 * Validator attributes on the properties state which inputs are required or numeric, and
 * DataMember exposes every Field for serialization.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntActoFormaGrupoRequest : GenericModel
    {
        /// <summary>
        /// Key of the link row; unlike the stored columns below, the constructor does not mark it
        /// for auditing.
        /// </summary>
        private Field _Id = new Field(
            TipoTablaBD.ActoFormaGrupo + ".Id",
            DbType.Int32,
            TipoTablaBD.ActoFormaGrupo,
            "Id",
            true, true, true, true, false, false);
        /// <summary>
        /// Foreign key to Acto, editable and tied to the SkynetActo search type; the first relation
        /// in the constructor joins it to Acto.Id.
        /// </summary>
        private Field _IdActo = new Field(
            column: TipoTablaBD.ActoFormaGrupo + ".IdActo",
            dbType: DbType.Int32,
            table: TipoTablaBD.ActoFormaGrupo,
            label: "Id Acto",
            isReadOnly: false,
            tipoBusqueda: TipoBusqueda.SkynetActo);
        private Field _IdForma = new Field(
            column: TipoTablaBD.ActoFormaGrupo + ".IdForma",
            dbType: DbType.Int32,
            table: TipoTablaBD.ActoFormaGrupo,
            label: "Id Forma",
            isReadOnly: false,
            tipoBusqueda: TipoBusqueda.SkynetForma);
        /// <summary>
        /// Foreign key to GrupoActo, declared read-only while IdActo and IdForma are not. It is
        /// still audited and joined, and its property has a numeric check but no required check.
        /// </summary>
        private Field _IdGrupoActo = new Field(
            column: TipoTablaBD.ActoFormaGrupo + ".IdGrupoActo",
            dbType: DbType.Int32,
            table: TipoTablaBD.ActoFormaGrupo,
            label: "Id GrupoActo",
            isReadOnly: true,
            tipoBusqueda: TipoBusqueda.SkynetGrupoActo);
        private Field _FechaBaja = new Field(
            TipoTablaBD.ActoFormaGrupo + ".FechaBaja",
            DbType.DateTime,
            TipoTablaBD.ActoFormaGrupo,
            "FechaBaja",
            false, false, false, false, false, false);
        /// <summary>
        /// Name column from the Acto table, selected under the alias Acto and relying on the IdActo
        /// join added in the constructor; Forma and GrupoActo below follow the same pattern.
        /// </summary>
        private Field _Acto = new Field(
            TipoTablaBD.Acto + ".Nombre AS Acto",
            DbType.String,
            TipoTablaBD.Acto,
            "Acto",
            false, false, false, false, false, false);
        private Field _Forma = new Field(
            TipoTablaBD.Forma + ".Nombre AS Forma",
            DbType.String,
            TipoTablaBD.Forma,
            "Forma",
            false, false, false, false, false, false);
        private Field _GrupoActo = new Field(
            TipoTablaBD.GrupoActo + ".Nombre AS GrupoActo",
            DbType.String,
            TipoTablaBD.GrupoActo,
            "GrupoActo",
            false, false, false, false, false, false);

        public EntActoFormaGrupoRequest()
            : base()
        {
            // Audits the request and the four stored columns; Id and the three joined names are
            // left out.
            Auditar = true;
            IdActo.Auditar = true;
            IdForma.Auditar = true;
            IdGrupoActo.Auditar = true;
            FechaBaja.Auditar = true;
            // Join condition ActoFormaGrupo.IdActo = Acto.Id, declared as an inner relation. Under
            // inner-join semantics, a link row whose IdActo matches no Acto row drops out of the
            // joined results.
            List<Condition> JoinConditionActo = new List<Condition>();
            JoinConditionActo.Add(new Condition
                (string.Format("{0}.{1}", TipoTablaBD.ActoFormaGrupo, "IdActo"),
                 string.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));
            Relation relationActo = new Relation(
                    foreign: TipoTablaBD.ActoFormaGrupo,
                    primary: TipoTablaBD.Acto,
                    relationType: RelationType.Inner,
                    conditionList: JoinConditionActo
                    );
            RelationList.Add(relationActo);

            // Same shape for Forma: ActoFormaGrupo.IdForma = Forma.Id.
            List<Condition> JoinConditionForma = new List<Condition>();
            JoinConditionForma.Add(new Condition
                (string.Format("{0}.{1}", TipoTablaBD.ActoFormaGrupo, "IdForma"),
                 string.Format("{0}.{1}", TipoTablaBD.Forma, "Id")));
            Relation relationForma = new Relation(
                    foreign: TipoTablaBD.ActoFormaGrupo,
                    primary: TipoTablaBD.Forma,
                    relationType: RelationType.Inner,
                    conditionList: JoinConditionForma
                    );
            RelationList.Add(relationForma);

            // Same shape for GrupoActo, also inner, so a link row needs a matching group to appear
            // in joined results, even though IdGrupoActo carries no required-field check.
            List<Condition> JoinConditionGrupoActo = new List<Condition>();
            JoinConditionGrupoActo.Add(new Condition
                (string.Format("{0}.{1}", TipoTablaBD.ActoFormaGrupo, "IdGrupoActo"),
                 string.Format("{0}.{1}", TipoTablaBD.GrupoActo, "Id")));
            Relation relationGrupoActo = new Relation(
                    foreign: TipoTablaBD.ActoFormaGrupo,
                    primary: TipoTablaBD.GrupoActo,
                    relationType: RelationType.Inner,
                    conditionList: JoinConditionGrupoActo
                    );
            RelationList.Add(relationGrupoActo);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// IdActo and IdForma are both required and numeric, so validation rejects a link that
        /// lacks either one.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdForma
        {
            get { return _IdForma; }
            set { _IdForma = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdGrupoActo
        {
            get { return _IdGrupoActo; }
            set { _IdGrupoActo = value; }
        }
        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
        [DataMember]
        public Field Forma
        {
            get { return _Forma; }
            set { _Forma = value; }
        }
        [DataMember]
        public Field GrupoActo
        {
            get { return _GrupoActo; }
            set { _GrupoActo = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
