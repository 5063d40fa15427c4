/*
 * Describes a TESPARGRU row as a GenericModel request that links a parent code, a parent group, an
 * autonomous community and a province. Each Field names a column, its DbType and its owning table,
 * and the validation attributes on the properties mark which inputs are required and numeric. The
 * constructor adds four Left relations from TESPARGRU to TESPARENT, TESGRUPAR, INTCOMAUT and
 * INTPROVIN to the inherited RelationList. These match the tables the description fields are
 * declared against. EntParentescoGrupoParentescoCCAAModel maps the same column names, giving the
 * flat form of what this request describes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Clase de tipo Request que se utiliza para realizar las operaciones necesarias en la base de datos, sobre 
    /// la tabla asociada de EntParentescoGrupoParentescoCCAARequest ("TESPARGRU").
    /// </summary>
    [DataContract, Serializable]
    public class EntParentescoGrupoParentescoCCAARequest : GenericModel
    {
    #region Fields

        /// <summary>
        /// Key column, built with all four flags true, as are the key fields of the other request
        /// classes here.
        /// </summary>
        Field _Codigo = new Field("PGRCODIGO", DbType.Int32, Tipos.TipoTablaBD.TESPARGRU, "Código", true, true, true, true);
         /// <summary>
         /// Unlike the TESPARCAU request, the parent, group and community code fields here are
         /// built with their second flag true; the province field keeps every flag false.
         /// </summary>
         Field _CodigoParentesco = new Field("PGRCODPAR", DbType.Int32, Tipos.TipoTablaBD.TESPARGRU, "Codigo Parentesco",false,true,false,true,null ,Tipos.TipoBusqueda.Parentesco);
         Field _CodigoGrupoParentesco = new Field("PGRCODGRP", DbType.Int32, Tipos.TipoTablaBD.TESPARGRU, "Codigo Grupo Parentesco",false,true,false,true,null ,Tipos.TipoBusqueda.GrupoParentesco);
         Field _CodigoComunidadAutonoma = new Field("PGRCODCAU", DbType.Int32, Tipos.TipoTablaBD.TESPARGRU, "Codigo Comunidad Autonoma",false,true,false,true ,null , Tipos.TipoBusqueda.ComunidadAutonoma);
         Field _CodigoProvincia = new Field("PGRCODPRV", DbType.Int32, Tipos.TipoTablaBD.TESPARGRU, "Codigo Provincia",false,false ,false,false ,null , Tipos.TipoBusqueda.Provincia);
         /// <summary>
         /// Description columns from four other tables, each matching one of the constructor's
         /// relations.
         /// </summary>
         Field _Parentesco = new Field("PARDESCRI", DbType.String, Tipos.TipoTablaBD.TESPARENT, "Parentesco");
         Field _GrupoParentesco = new Field("GRPDESCRI", DbType.String, Tipos.TipoTablaBD.TESGRUPAR, "Grupo Parentesco");
         Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, Tipos.TipoTablaBD.INTCOMAUT, "Comunidad Autonoma");
         Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Provincia");     
         /// <summary>
         /// The Git code also comes from TESPARENT, through the same relation as PARDESCRI.
         /// </summary>
         Field _CodigoGitParentesco = new Field("PARCODGIT", DbType.Int32, Tipos.TipoTablaBD.TESPARENT, "Código GIT Parentesco");
    #endregion Fields
    #region Constructor
        /// <summary>
        /// Método constructor de la clase <see cref="EntParentescoGrupoParentescoCCAARequest"/>.
        /// </summary>
        public EntParentescoGrupoParentescoCCAARequest()
        {
            // Pairs TESPARGRU.PGRCODPAR with TESPARENT.PARCODIGO; each relation gets a new list,
            // so the relations keep their conditions separate.
            List<Condition> ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(Tipos.TipoTablaBD.TESPARGRU + ".PGRCODPAR", Shared.Tipos.TipoTablaBD.TESPARENT+".PARCODIGO"));
            Relation RelationRequest = new Relation(TipoTablaBD.TESPARGRU,Shared.Tipos.TipoTablaBD.TESPARENT , RelationType.Left, ConditionList);
            RelationList.Add(RelationRequest);
            List<Condition> ConditionList2 = new List<Condition>();
            // Group code to TESGRUPAR.GRPCODIGO, the relation that EntParentescoCCAARequest does
            // not have.
            ConditionList2.Add(new Condition(Tipos.TipoTablaBD.TESPARGRU + ".PGRCODGRP", Shared.Tipos.TipoTablaBD.TESGRUPAR+".GRPCODIGO"));
            Relation RelationRequest2 = new Relation(Tipos.TipoTablaBD.TESPARGRU,Shared.Tipos.TipoTablaBD.TESGRUPAR, RelationType.Left, ConditionList2);
            RelationList.Add(RelationRequest2);
            List<Condition> ConditionList3 = new List<Condition>();
            ConditionList3.Add(new Condition(Tipos.TipoTablaBD.TESPARGRU + ".PGRCODCAU", Shared.Tipos.TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation RelationRequest3 = new Relation(Tipos.TipoTablaBD.TESPARGRU, Shared.Tipos.TipoTablaBD.INTCOMAUT, RelationType.Left, ConditionList3);
            RelationList.Add(RelationRequest3);
            List<Condition> ConditionList4 = new List<Condition>();
            // The province relation is Left like the other three, even though PGRCODPRV is the one
            // code without RequiredFieldValidator.
            ConditionList4.Add(new Condition(Tipos.TipoTablaBD.TESPARGRU + ".PGRCODPRV", Shared.Tipos.TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation RelationRequest4 = new Relation(Tipos.TipoTablaBD.TESPARGRU, Shared.Tipos.TipoTablaBD.INTPROVIN, RelationType.Left, ConditionList4);
            RelationList.Add(RelationRequest4);
        }
    #endregion Constructor
    #region Properties
        /// <summary>
        /// Key property with no validators, unlike the three codes that follow it.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The parent, group and community codes each need both RequiredFieldValidator and
        /// IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// The province code is checked only as numeric, so it is not required.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Description properties carry no validation, because their fields belong to related
        /// tables, not to TESPARGRU.
        /// </summary>
        [DataMember]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


        /// <summary>
        /// Git code of the related parent row, also with no validators.
        /// </summary>
        [DataMember]
        public Field CodigoGitParentesco
        {
            get { return _CodigoGitParentesco; }
            set { _CodigoGitParentesco = value; }
        }
    #endregion Properties
    }
}
