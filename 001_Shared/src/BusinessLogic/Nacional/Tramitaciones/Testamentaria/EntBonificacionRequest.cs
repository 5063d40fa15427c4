/*
 * Describes the columns of TESBONIFI as Field objects, adds name Fields from four other tables,
 * and registers the joins that reach them. The constructor builds six left joins. Two go straight
 * from TESBONIFI to INTCOMAUT and INTPROVIN, and two chains of two hops each run TESBONIFI to
 * TESGRUCAU to TESGRUPAR and TESBONIFI to TESPARCAU to TESPARENT. The name Fields (CCAA,
 * Provincia, GrupoParentesco, Parentesco) point at the joined tables, and the validation
 * attributes require CodigoCCAA and VigenciaDesde and keep Porcentaje numeric and within 0 to 100.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntBonificacionRequest : GenericModel
    {
        #region Miembros
        /// <summary>
        /// Only Codigo sets the first three flags; this and the later Fields pass two extra
        /// arguments that vary per column.
        /// </summary>
        private Field _Codigo = new Field("BONCODIGO", DbType.Int32, TipoTablaBD.TESBONIFI, "Codigo", true, true, true, true, false, false);
        /// <summary>
        /// CodigoCCAA and CodigoProvincia are the only Fields given a TipoBusqueda value
        /// (ComunidadAutonoma and Provincia), with null in the argument before it.
        /// </summary>
        private Field _CodigoCCAA = new Field("BONCODCAU", DbType.Int32, TipoTablaBD.TESBONIFI, "CodigoCCAA", false, false, false, true, null, Shared.Tipos.TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("BONCODPRV", DbType.Int32, TipoTablaBD.TESBONIFI, "CodigoProvincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Provincia);
        private Field _VigenciaDesde = new Field("BONVIGDES", DbType.DateTime, TipoTablaBD.TESBONIFI, "VigenciaDesde", false, false, false, true);
        private Field _VigenciaHasta = new Field("BONVIGHAS", DbType.DateTime, TipoTablaBD.TESBONIFI, "VigenciaHasta", false, false, false, false);
        private Field _Porcentaje = new Field("BONPORCEN", DbType.Decimal, TipoTablaBD.TESBONIFI, "Porcentaje", false, false, false, false, false, false);
        private Field _CodigoGrupoParentescoCCAA = new Field("BONCODGRP", DbType.Int32, TipoTablaBD.TESBONIFI, "Código Grupo Parentesco CCAA", false, false, false, false, false, false);
        private Field _CodigoParentescoCCAA = new Field("BONCODPAC", DbType.Int32, TipoTablaBD.TESBONIFI, "Código Parentesco CCAA", false, false, false, false, false, false);

        /// <summary>
        /// These four Fields belong to INTCOMAUT, INTPROVIN, TESGRUPAR and TESPARENT, tables this
        /// request reaches only through the relations the constructor registers, so each depends on
        /// its relation staying in place.
        /// </summary>
        private Field _CCAA = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "CCAA", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _GrupoParentesco = new Field("GRPDESCRI", DbType.String, TipoTablaBD.TESGRUPAR, "Grupo Parentesco", false, false, false, false, false, false);
        private Field _Parentesco = new Field("PARDESCRI", DbType.String, TipoTablaBD.TESPARENT, "Parentesco", false, false, false, false, false, false);

        /// <summary>
        /// Escalados is a plain list of EntBonificacionEscaladoRequest, not a Field, so it carries
        /// no column; it starts empty for new instances.
        /// </summary>
        private List<EntBonificacionEscaladoRequest> _Escalados = new List<EntBonificacionEscaladoRequest>();
        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoCCAA is the only code Field that is required; CodigoProvincia is optional.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        public Field CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }

        /// <summary>
        /// CodigoProvincia is checked only by StringLengthValidator(2), with no IsNumericValidator,
        /// although its Field is typed Int32.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
#region JOIN
        [DataMember]
        public Field CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }
        [DataMember]
        public Field CodigoParentescoCCAA
        {
            get { return _CodigoParentescoCCAA; }
            set { _CodigoParentescoCCAA = value; }
        }

        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [DataMember]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
        #endregion
        /// <summary>
        /// VigenciaDesde is required while VigenciaHasta has no validator, so only the start date
        /// is checked for presence.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Porcentaje must pass both checks: text such as "abc" fails IsNumericValidator, and a
        /// value such as 150 falls outside RangeValidator(0,100).
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RangeValidator(0,100)]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataMember]
        public List<EntBonificacionEscaladoRequest> Escalados
        {
            get { return _Escalados; }
            set { _Escalados = value; }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Each new instance appends six relations to the inherited RelationList. Every condition
        /// compares a column of one table with a code column of the other, written as table.column.
        /// </summary>
        public EntBonificacionRequest() 
        {
            //*************************************************************************
            //Relaciones para peticiones tipo SELECT
            //*************************************************************************

            List<Condition> relationConditionList = new List<Condition>();
            //Primera condición
            relationConditionList.Add(new Condition(TipoTablaBD.TESBONIFI + ".BONCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));

            // A left join keeps every relief. Autonomous communities with no relief are not
            // returned.
            Relation relationComunidadAutonoma = new Relation(TipoTablaBD.TESBONIFI, TipoTablaBD.INTCOMAUT
                                                                , RelationType.LeftJoin, relationConditionList);
            this.RelationList.Add(relationComunidadAutonoma);

            List<Condition> relationConditionList2 = new List<Condition>();
            // BONCODPRV is matched against PROCODIGO; a TESBONIFI row whose province finds no
            // match still stays in the result because the join is a left join.
            relationConditionList2.Add(new Condition(TipoTablaBD.TESBONIFI + ".BONCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));

            Relation relationProvincia = new Relation(TipoTablaBD.TESBONIFI, TipoTablaBD.INTPROVIN
                                                                , RelationType.LeftJoin, relationConditionList2);
            this.RelationList.Add(relationProvincia);

            List<Condition> relationConditionList3 = new List<Condition>();
            // This is the first hop of the group chain: BONCODGRP matches GPCCODIGO in TESGRUCAU.
            relationConditionList3.Add(new Condition(TipoTablaBD.TESBONIFI + ".BONCODGRP", TipoTablaBD.TESGRUCAU + ".GPCCODIGO"));

            Relation relationGrupoParentescoRegion = new Relation(TipoTablaBD.TESBONIFI, TipoTablaBD.TESGRUCAU
                                                                , RelationType.LeftJoin, relationConditionList3);
            this.RelationList.Add(relationGrupoParentescoRegion);

            List<Condition> relationConditionList4 = new List<Condition>();
            // The second hop starts from TESGRUCAU, not TESBONIFI: its GPCCODGRP matches GRPCODIGO
            // in TESGRUPAR, which supplies GRPDESCRI. It relies on TESGRUCAU being joined, which
            // the relation added just before does. Because both hops are left joins, a missing
            // middle row leaves GrupoParentesco without a value and still keeps the TESBONIFI row.
            relationConditionList4.Add(new Condition(TipoTablaBD.TESGRUCAU+ ".GPCCODGRP", TipoTablaBD.TESGRUPAR + ".GRPCODIGO"));

            Relation relationGrupoParentesco = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.TESGRUPAR
                                                                , RelationType.LeftJoin, relationConditionList4);
            this.RelationList.Add(relationGrupoParentesco);


            List<Condition> relationConditionList5 = new List<Condition>();
            // The relationship name follows the same two-hop shape. BONCODPAC matches PACCODIGO in
            // TESPARCAU, then TESPARCAU.PACCODPAR matches TESPARENT.PARCODIGO, which supplies
            // PARDESCRI for Parentesco.
            relationConditionList5.Add(new Condition(TipoTablaBD.TESBONIFI + ".BONCODPAC", TipoTablaBD.TESPARCAU + ".PACCODIGO"));

            Relation relationParentescoRegion = new Relation(TipoTablaBD.TESBONIFI, TipoTablaBD.TESPARCAU
                                                                , RelationType.LeftJoin, relationConditionList5);
            this.RelationList.Add(relationParentescoRegion);

            List<Condition> relationConditionList6 = new List<Condition>();
            relationConditionList6.Add(new Condition(TipoTablaBD.TESPARCAU + ".PACCODPAR", TipoTablaBD.TESPARENT + ".PARCODIGO"));

            Relation relationParentesco = new Relation(TipoTablaBD.TESPARCAU, TipoTablaBD.TESPARENT
                                                                , RelationType.LeftJoin, relationConditionList6);
            this.RelationList.Add(relationParentesco);
        }
        #endregion
    }
}
