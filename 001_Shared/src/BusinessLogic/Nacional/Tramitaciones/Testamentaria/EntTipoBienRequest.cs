/*
 * Describes a TESTIPBIE record as a GenericModel. Each private Field binds a property to a column
 * and DbType, and the validation attributes on the properties set the input rules. The constructor
 * registers an INNER join to TESGRUBIE so the group description GTBDESCRI can be read with the
 * type row. Per-region entries are carried in a list of EntTipoBienCCAARequest children, each of
 * which sets up its own joins in its own constructor.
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
    #region "Request"
    /// <summary>
    /// With [DataContract], the data contract serializer handles only members marked [DataMember].
    /// Here that is every public property; the backing fields are not marked.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoBienRequest : GenericModel
    {
        /// <summary>
        /// Campo Codigo
        /// </summary>
        private Field _Codigo = new Field("TIBCODIGO", DbType.Int32, TipoTablaBD.TESTIPBIE, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Campo CodigoGrupoTipoBien
        /// </summary>
        private Field _CodigoGrupoTipoBien = new Field("TIBCODGTB", DbType.Int32, TipoTablaBD.TESTIPBIE, "Codigo Grupo Tipo Bien", false, false, false, true, null, TipoBusqueda.GrupoTipoBien);
        /// <summary>
        /// Campo Descripcion
        /// </summary>
        private Field _Descripcion = new Field("TIBDESCRI", DbType.String, TipoTablaBD.TESTIPBIE, "Descripción", false, false, false , false, false, true);
        /// <summary>
        /// Campo Abreviatura
        /// </summary>
        private Field _Abreviatura = new Field("TIBABREVI", DbType.String, TipoTablaBD.TESTIPBIE, "Abreviatura", false, false, false, false, false, true);
        /// <summary>
        /// Campo GrupoTipoBien
        /// </summary>
        private Field _GrupoTipoBien = new Field("GTBDESCRI", DbType.String, TipoTablaBD.TESGRUBIE, "Grupo Tipo Bien", false, false, false, false, false, false);
        /// <summary>
        /// Starts as an empty list, so reading TipoBienCCAA gives no children rather than null
        /// until the setter replaces it.
        /// </summary>
        private List<EntTipoBienCCAARequest> _TipoBienCCAA = new List<EntTipoBienCCAARequest>();


        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoBienRequest()
        {
            //Relaciones
            List<Condition> RelationConditions = new List<Condition>();
            // Pairs TESTIPBIE.TIBCODGTB with TESGRUBIE.GTBCODIGO; TIBCODGTB is the same column
            // that CodigoGrupoTipoBien binds to.
            RelationConditions.Add(new Condition($"{TipoTablaBD.TESTIPBIE}.{"TIBCODGTB"}", $"{TipoTablaBD.TESGRUBIE}.{"GTBCODIGO"}"));
            // An INNER join drops any type whose group code has no row in TESGRUBIE, unlike the
            // LEFT province joins in the CCAA requests.
            Relation Relation = new Relation(TipoTablaBD.TESTIPBIE, TipoTablaBD.TESGRUBIE, RelationType.INNER, RelationConditions);
            // Added to the RelationList inherited from GenericModel. GrupoTipoBien's column lives
            // in TESGRUBIE, which is tied to TESTIPBIE only through this relation.
            this.RelationList.Add(Relation);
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
        /// Propiedad para asignar codigo grupo tipo bien
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGrupoTipoBien
        {
            // Required and numeric, because this code is the key of the join set up in the
            // constructor.
            get { return _CodigoGrupoTipoBien; }
            set { _CodigoGrupoTipoBien = value; }
        }
        /// <summary>
        /// Propiedad para asignar Grupo tipo bien
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]
        public Field GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }
        /// <summary>
        /// Propiedad para asignar Descripcion
        /// </summary>
        [StringLengthValidator(200)]
        [DataMember]
        public Field Descripcion
        {
            // Descripcion is capped at 200 characters and Abreviatura at 10; neither carries a
            // RequiredFieldValidator.
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Propiedad para asignar Abreviatura
        /// </summary>
        [StringLengthValidator(10)]
        [DataMember]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Propiedad para asignar TipoBienCCAA
        /// </summary>
        [DataMember]
        public List<EntTipoBienCCAARequest> TipoBienCCAA
        {
            get { return _TipoBienCCAA; }
            set { _TipoBienCCAA = value; }
        }

    }

    #endregion
}
