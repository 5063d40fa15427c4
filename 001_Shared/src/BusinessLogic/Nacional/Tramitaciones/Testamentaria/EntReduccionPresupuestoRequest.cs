/*
 * Maps a reduction-per-budget record for the generic modeled-business layer. Each Field pairs a
 * column name, a DbType and the table that owns the column, and the public properties expose those
 * Fields for data-contract serialization. The TESREDPRE columns hold the record's own codes and
 * amounts, while the name, birth date, kinship and reduction description belong to other tables.
 * The constructor makes those tables reachable from TESREDPRE through a chain of LEFT relations
 * stored in the inherited RelationList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized: here, the public
    /// properties and not the private backing fields they wrap.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntReduccionPresupuestoRequest : GenericModel
    {
        #region Campos / Columnas

        /// <summary>
        /// Codigo is the only Field here that passes true for all four flags; the other TESREDPRE
        /// codes pass false, false, false, true, and the amounts and descriptive fields use the
        /// shorter overload.
        /// </summary>
        Field _Codigo = new Field("RPRCODIGO", System.Data.DbType.Int32, TipoTablaBD.TESREDPRE, "Código", true, true, true, true);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// This code, CodigoCausaHabiente and CodigoReduccionCCAA are the only Fields marked both
        /// required and numeric, yet RPRCODPRE takes part in no relation below.
        /// </summary>
        Field _CodigoPresupuesto = new Field("RPRCODPRE", System.Data.DbType.Int32, TipoTablaBD.TESREDPRE, "Codigo Presupuesto", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        /// <summary>
        /// RPRCODRCA's sibling RPRCODCAH is the left side of the TESREDPRE to TESCAUHAB relation,
        /// so its value picks the row that fills CausaHabiente and CausaHabienteFechaNacimiento.
        /// </summary>
        Field _CodigoCausaHabiente = new Field("RPRCODCAH", System.Data.DbType.Int32, TipoTablaBD.TESREDPRE, "Codigo Causa Habiente", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        /// <summary>
        /// Owned by TESCAUHAB, so it is reachable only through the first relation in the
        /// constructor; because that relation is LEFT, a TESREDPRE row with no matching heir still
        /// appears, with no value here.
        /// </summary>
        Field _CausaHabiente = new Field("CAHNOMBRE", System.Data.DbType.String, TipoTablaBD.TESCAUHAB, "Nombre");
        [DataMember]
        public Field CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }

        /// <summary>
        /// RPRCODRCA joins to TESREDCCA.RCACODIGO; TESREDCCA declares no Field here and serves only
        /// as the bridge to TESREDUCC.
        /// </summary>
        Field _CodigoReduccionCCAA = new Field("RPRCODRCA", System.Data.DbType.Int32, TipoTablaBD.TESREDPRE, "Codigo Reducción", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoReduccionCCAA
        {
            get { return _CodigoReduccionCCAA; }
            set { _CodigoReduccionCCAA = value; }
        }

        /// <summary>
        /// Two steps away: TESREDPRE.RPRCODRCA to TESREDCCA.RCACODIGO, then TESREDCCA.RCACODREC to
        /// TESREDUCC.RECCODIGO; CodigoReduccion comes from the same TESREDUCC row.
        /// </summary>
        Field _Reduccion = new Field("RECDESCRI", System.Data.DbType.String, TipoTablaBD.TESREDUCC, "Descripción Reducción");
        [DataMember]
        public Field Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        /// <summary>
        /// The three Decimal amounts carry only IsNumericValidator, so unlike the three codes above
        /// they are not required.
        /// </summary>
        Field _ImporteBase = new Field("RPRIMPBAS", System.Data.DbType.Decimal, TipoTablaBD.TESREDPRE, "Importe Base");
        [DataMember]
        [IsNumericValidator]
        public Field ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        Field _ImporteReduccion = new Field("RPRIMPRED", System.Data.DbType.Decimal, TipoTablaBD.TESREDPRE, "Importe Reducción");
        [DataMember]
        [IsNumericValidator]
        public Field ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }

        Field _CausaHabienteFechaNacimiento = new Field("CAHFECNAC", System.Data.DbType.DateTime, TipoTablaBD.TESCAUHAB, "Fecha Nacimiento Causante");
        [DataMember]
        public Field CausaHabienteFechaNacimiento
        {
            get { return _CausaHabienteFechaNacimiento; }
            set { _CausaHabienteFechaNacimiento = value; }
        }

        Field _ImporteReduccionTeorico = new Field("RPRIMPTEO", System.Data.DbType.Decimal, TipoTablaBD.TESREDPRE, "Importe Reducción Teoórico");
        [DataMember]
        [IsNumericValidator]
        public Field ImporteReduccionTeorico
        {
            get { return _ImporteReduccionTeorico; }
            set { _ImporteReduccionTeorico = value; }
        }

        /// <summary>
        /// Reached through TESPARGRU: TESCAUHAB.CAHCODPGR selects the TESPARGRU row, whose
        /// PGRCODGRP leads to TESGRUPAR and whose PGRCODPAR leads to TESPARENT for Parentesco.
        /// </summary>
        Field _GrupoParentesco = new Field("GRPABREVI", System.Data.DbType.String, TipoTablaBD.TESGRUPAR, "Grupo Parentesco");
        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        Field _Parentesco = new Field("PARDESCRI", System.Data.DbType.String, TipoTablaBD.TESPARENT, "Parentesco");
        [DataMember]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        Field _CodigoReduccion = new Field("RECCODIGO", System.Data.DbType.Int32, TipoTablaBD.TESREDUCC, "Código Reducción");
        [DataMember]
        public Field CodigoReduccion
        {
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }

        /// <summary>
        /// A plain string, not a Field, so it names no column or table and takes no part in the
        /// relations; DataMember still serializes it.
        /// </summary>
        string _CodigoProvinciaCausante = "";
        [DataMember]
        public string CodigoProvinciaCausante
        {
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; }
        }

        #endregion
        #region Constructores

        /// <summary>
        /// Inicializa un nuevo objeto <see cref="EntReduccionPresupuestoRequest"/>
        /// </summary>
        public EntReduccionPresupuestoRequest()
        {
            // Each relation pairs a source table, a target table, LEFT and the column equalities
            // in its Condition list; this first one links each TESREDPRE row to its TESCAUHAB
            // record.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(TipoTablaBD.TESREDPRE + ".RPRCODCAH", TipoTablaBD.TESCAUHAB + ".CAHCODIGO"));
            Relation relationCausaHabiente = new Relation(TipoTablaBD.TESREDPRE, TipoTablaBD.TESCAUHAB, RelationType.LEFT, conditions);
            this.RelationList.Add(relationCausaHabiente);

            // this.RelationList and base.RelationList name the same inherited list, since this
            // class declares no RelationList of its own.
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditions1 = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            conditions1.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.TESREDPRE + ".RPRCODRCA", Shared.Tipos.TipoTablaBD.TESREDCCA + ".RCACODIGO"));
            Generic.ModeledBusiness.Relation relationReduccionCCAA = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESREDPRE, Shared.Tipos.TipoTablaBD.TESREDCCA, Generic.ModeledBusiness.RelationType.LEFT, conditions1);
            base.RelationList.Add(relationReduccionCCAA);

            // Its source is TESREDCCA, introduced by the relation just added; every relation here
            // starts from TESREDPRE or from a table an earlier relation joined, an order worth
            // keeping when adding more.
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditionReduccion = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            conditionReduccion.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.TESREDCCA + ".RCACODREC", Shared.Tipos.TipoTablaBD.TESREDUCC + ".RECCODIGO"));
            Generic.ModeledBusiness.Relation relationReduccion = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESREDCCA, Shared.Tipos.TipoTablaBD.TESREDUCC, Generic.ModeledBusiness.RelationType.LEFT, conditionReduccion);
            base.RelationList.Add(relationReduccion);

            // Starts from TESCAUHAB, joined by the first relation, to reach the kinship tables.
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditionParentescoGrupo = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            conditionParentescoGrupo.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.TESCAUHAB + ".CAHCODPGR", Shared.Tipos.TipoTablaBD.TESPARGRU + ".PGRCODIGO"));
            Generic.ModeledBusiness.Relation relationParentescoGrupo = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESCAUHAB, Shared.Tipos.TipoTablaBD.TESPARGRU, Generic.ModeledBusiness.RelationType.LEFT, conditionParentescoGrupo);
            base.RelationList.Add(relationParentescoGrupo);

            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditionParentesco = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            conditionParentesco.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.TESPARGRU + ".PGRCODPAR", Shared.Tipos.TipoTablaBD.TESPARENT + ".PARCODIGO"));
            Generic.ModeledBusiness.Relation relationParentesco = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESPARGRU, Shared.Tipos.TipoTablaBD.TESPARENT, Generic.ModeledBusiness.RelationType.LEFT, conditionParentesco);
            base.RelationList.Add(relationParentesco);

            // Both this and the previous relation start from TESPARGRU, so Parentesco and
            // GrupoParentesco come from the same row chosen by the heir's CAHCODPGR.
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditionGrupoParentesco = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            conditionGrupoParentesco.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.TESPARGRU + ".PGRCODGRP", Shared.Tipos.TipoTablaBD.TESGRUPAR + ".GRPCODIGO"));
            Generic.ModeledBusiness.Relation relationGrupoParentesco = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESPARGRU, Shared.Tipos.TipoTablaBD.TESGRUPAR, Generic.ModeledBusiness.RelationType.LEFT, conditionGrupoParentesco);
            base.RelationList.Add(relationGrupoParentesco);

        }

        #endregion
    }
}
