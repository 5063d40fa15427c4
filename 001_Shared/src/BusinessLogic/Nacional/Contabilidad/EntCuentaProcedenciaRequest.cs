/*
 * Describes a request over the account–origin link table joined to the origin table. It exposes
 * the account code, the origin code and the origin name as Field objects tied to their columns.
 * The constructor registers an inner join from DGTCUEPRO.CPOCODPRO to DGTPROCED.PROCODIGO, so the
 * origin name can be read alongside the link columns. Custom serialization is handed to the base
 * class's Serialize and SetSerializedValues.
 */
using System;
using System.Collections.Generic;

using Generic.ModeledBusiness;

using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntCuentaProcedenciaRequest : GenericModel
    {
        /// <summary>
        /// Both code fields sit on DGTCUEPRO and are validated as required numbers, while the name
        /// field belongs to the joined DGTPROCED table.
        /// </summary>
        private Field _CodigoCuenta = new Field("CPOCODCUE", System.Data.DbType.Int32, TipoTablaBD.DGTCUEPRO, "Código Cuenta", false, true, false, true);
        private Field _CodigoProcedencia = new Field("CPOCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTCUEPRO, "Código Procedencia", false, true, false, true);
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");

        #region Constructores

        public EntCuentaProcedenciaRequest()
        {
            List<Condition> ConditionList = new List<Condition>();
            // This join condition is what makes PRONOMBRE reachable; without it the Procedencia
            // field would name a table outside the query.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCUEPRO, "CPOCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation Relation = new Relation(TipoTablaBD.DGTCUEPRO, TipoTablaBD.DGTPROCED, RelationType.InnerJoin, ConditionList);

            RelationList.Add(Relation);
        }

        /// <summary>
        /// This is the deserialization constructor, which restores field values from the serialized
        /// data instead of building the join.
        /// </summary>
        protected EntCuentaProcedenciaRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        #endregion

        #region Propiedades

        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator]
        public Field CodigoCuenta
        {
            get { return _CodigoCuenta; }
            set { _CodigoCuenta = value; }
        }
        [System.Runtime.Serialization.DataMember]        
        [IsNumericValidator]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// Procedencia is optional and limited to 100 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        #endregion

        #region Métodos

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
        SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// A direct cast throws InvalidCastException for any other GenericModel subtype, and passes
        /// null through unchanged.
        /// </summary>
        public EntCuentaProcedenciaRequest CastBaseType(GenericModel o)
        {
            return (EntCuentaProcedenciaRequest)o;
        }
        public GenericModel CastToBaseType(EntCuentaProcedenciaRequest o)
        {
            return o;
        }

        #endregion
    }
}
