/*
 * Describes one row of the TESPARCAU table as a GenericModel request. Each Field pairs a column
 * name, a DbType and the table that owns the column, and the property attributes add serialization
 * and validation rules. The constructor adds three Left relations from TESPARCAU to TESPARENT,
 * INTCOMAUT and INTPROVIN to the inherited RelationList. These match the tables of the description
 * fields (PARDESCRI, PARCODGIT, CAUNOMBRE, PRONOMBRE), which sit beside the TESPARCAU codes they
 * are keyed by. Because the constructor adds the relations, they are in place as soon as an
 * instance exists.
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
    /// la tabla asociada de EntParentescoCCAARequest ("TESPARCAU").
    /// </summary>
    [DataContract, Serializable]
    public class EntParentescoCCAARequest : GenericModel
    {
    #region Fields

        /// <summary>
        /// Key column of TESPARCAU, and the only field in this class built with all four flags set
        /// to true.
        /// </summary>
        Field _Codigo = new Field("PACCODIGO", DbType.Int32, TipoTablaBD.TESPARCAU, "Código", true, true, true, true);
        /// <summary>
        /// Code into TESPARENT, tagged with TipoBusqueda.Parentesco; the constructor's first
        /// relation joins on this column.
        /// </summary>
        Field _CodigoParentesco = new Field("PACCODPAR", DbType.Int32, TipoTablaBD.TESPARCAU, "Codigo Parentesco",false,false,false,true,null ,TipoBusqueda.Parentesco);
        Field _CodigoComunidadAutonoma = new Field("PACCODCAU", DbType.Int32, TipoTablaBD.TESPARCAU, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        Field _ReferenciaExterna = new Field("PACREFEXT", DbType.String, TipoTablaBD.TESPARCAU, "Referencia Externa",false,false,false,false);
        /// <summary>
        /// The province code is the only code field built with its last flag false, and its
        /// property has no RequiredFieldValidator, unlike the parent and community codes.
        /// </summary>
        Field _CodigoProvincia = new Field("PACCODPRV", DbType.Int32, TipoTablaBD.TESPARCAU, "Codigo Provincia",false,false ,false,false ,null , TipoBusqueda.Provincia);
        /// <summary>
        /// This field and CodigoGit are declared against TESPARENT, not TESPARCAU; they line up
        /// with the relation on PACCODPAR = PARCODIGO built in the constructor.
        /// </summary>
        Field _Parentesco = new Field("PARDESCRI", DbType.String, TipoTablaBD.TESPARENT, "Parentesco");
        Field _CodigoGit = new Field("PARCODGIT", DbType.Int32, TipoTablaBD.TESPARENT, "Código GIT");
        /// <summary>
        /// Name columns of INTCOMAUT and INTPROVIN, matching the second and third relations.
        /// </summary>
        Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String,Tipos.TipoTablaBD.INTCOMAUT , "Comunidad Autonoma");
        Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
    #endregion Fields
    #region Constructor
        /// <summary>
        /// Método constructor de la clase <see cref="EntParentescoCCAARequest"/>.
        /// </summary>
        public EntParentescoCCAARequest()
        {
            // Each relation gets its own condition list. A condition pairs a qualified TESPARCAU
            // column with the key column of the related table, built by joining the TipoTablaBD
            // value, a dot and the column name, for example TESPARCAU + ".PACCODPAR".
            List<Condition> ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(TipoTablaBD.TESPARCAU + ".PACCODPAR", TipoTablaBD.TESPARENT+".PARCODIGO"));
            Relation RelationRequest = new Relation(TipoTablaBD.TESPARCAU, Tipos.TipoTablaBD.TESPARENT , RelationType.Left, ConditionList);
            // Goes into the RelationList inherited from GenericModel; the three relations are
            // added in the order TESPARENT, INTCOMAUT, INTPROVIN.
            RelationList.Add(RelationRequest);
            List<Condition> ConditionList2 = new List<Condition>();
            ConditionList2.Add(new Condition(TipoTablaBD.TESPARCAU + ".PACCODCAU", Tipos.TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation RelationRequest2 = new Relation(TipoTablaBD.TESPARCAU,Tipos.TipoTablaBD.INTCOMAUT , RelationType.Left, ConditionList2);
            RelationList.Add(RelationRequest2);
            List<Condition> ConditionList3 = new List<Condition>();
            ConditionList3.Add(new Condition(TipoTablaBD.TESPARCAU + ".PACCODPRV", Tipos.TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation RelationRequest3 = new Relation(TipoTablaBD.TESPARCAU, Tipos.TipoTablaBD.INTPROVIN , RelationType.Left, ConditionList3);
            RelationList.Add(RelationRequest3);
        }
    #endregion Constructor
    #region Properties
        /// <summary>
        /// Código de identificación de este registro de tipo <see cref="EntParentescoCCAARequest"/>.
        /// </summary>
        /// <value> El valor de la propiedad Codigo es un campo del tipo <see cref="Generic.ModeledBusiness.Field"/> . </value>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The parent code must be present and numeric; the autonomous community code below follows
        /// the same two rules.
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
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Description properties carry no validators, because their fields belong to the related
        /// tables rather than to TESPARCAU.
        /// </summary>
        [DataMember]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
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
        /// The external reference is required and limited by StringLengthValidator(20); it is the
        /// only string column of TESPARCAU declared here.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator()]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Git code from TESPARENT, exposed with no validators.
        /// </summary>
        [DataMember]
        public Field CodigoGit
        {
            get { return _CodigoGit; }
            set { _CodigoGit = value; }
        }
    #endregion Properties
    }
}
