/*
 * Describes one DGTTASPRO row as a GenericModel request. Each property wraps a Field that ties a
 * column to a DbType and a table, and validator attributes sit on those properties. The
 * parameterless constructor registers two relations from DGTTASPRO, one to DGTPROCED and one to
 * DGTTASADO. The Procedencia and Tasadora fields point at name columns of those two joined tables.
 * The serialization constructor and GetObjectData pass state through the base helpers
 * SetSerializedValues and Serialize.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntTasadoraProcedenciaRequest : GenericModel
    {
        /// <summary>
        /// The field initializers below have already run when this body executes, so the body only
        /// has to add join relations to the inherited RelationList.
        /// </summary>
        public EntTasadoraProcedenciaRequest()
            : base()
        {
            // Joins on DGTTASPRO.TAPCODPRO = DGTPROCED.PROCODIGO, the column that
            // CodigoProcedencia wraps. Both sides are qualified as table.column through
            // string.Format.
            List<Condition> conditionsList = new List<Condition> { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTTASPRO, "TAPCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")) };
            Relation relation = new Relation(TipoTablaBD.DGTTASPRO, TipoTablaBD.DGTPROCED, RelationType.Commoncalls, conditionsList);
            this.RelationList.Add(relation);

            // The second join, DGTTASPRO.TAPCODTAS = DGTTASADO.TASCODIGO, matches the
            // CodigoTasadora column. Both relations use RelationType.Commoncalls.
            List<Condition> conditionsList1 = new List<Condition> { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTTASPRO, "TAPCODTAS"), string.Format("{0}.{1}", TipoTablaBD.DGTTASADO, "TASCODIGO")) };
            Relation relation1 = new Relation(TipoTablaBD.DGTTASPRO, TipoTablaBD.DGTTASADO, RelationType.Commoncalls, conditionsList1);
            this.RelationList.Add(relation1);
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so the two relations are not added on
        /// this path. Only the implicit base constructor, the field initializers and
        /// SetSerializedValues shape a deserialized instance.
        /// </summary>
        public EntTasadoraProcedenciaRequest(SerializationInfo info, StreamingContext context) { this.SetSerializedValues(info, this); }

        /// <summary>
        /// Maps TAPCODINT as an Int32 column of DGTTASPRO. Unlike the two code fields below, it
        /// carries no validator attributes.
        /// </summary>
        Field _Codigo = new Field("TAPCODINT", System.Data.DbType.Int32, TipoTablaBD.DGTTASPRO, "Código", true, true, true, true, false, false);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The column used by the first relation's condition. Its constructor call passes null and
        /// TipoBusqueda.Procedencia as its last two arguments, where the other fields pass false.
        /// </summary>
        Field _CodigoProcedencia = new Field("TAPCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTTASPRO, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        Field _CodigoTasadora = new Field("TAPCODTAS", System.Data.DbType.Int32, TipoTablaBD.DGTTASPRO, "Código Tasadora", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTasadora
        {
            get { return _CodigoTasadora; }
            set { _CodigoTasadora = value; }
        }

        /// <summary>
        /// Stored as DbType.Decimal. It carries IsNumericValidator but no RequiredFieldValidator,
        /// unlike the two code fields above.
        /// </summary>
        Field _Preasignadas = new Field("TAPPREASI", System.Data.DbType.Decimal, TipoTablaBD.DGTTASPRO, "Preasignadas", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Preasignadas
        {
            get { return _Preasignadas; }
            set { _Preasignadas = value; }
        }

        Field _ReferenciaBanco = new Field("TAPCODBAN", System.Data.DbType.String, TipoTablaBD.DGTTASPRO, "Referencia Banco", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(50)]
        public Field ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        /// <summary>
        /// Reads PRONOMBRE from DGTPROCED, not DGTTASPRO, so its value comes from the table reached
        /// through the first relation.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Reads TASNOMBRE from DGTTASADO, the table of the second relation, and uses the shorter
        /// Field constructor overload with four trailing flags.
        /// </summary>
        Field _Tasadora = new Field("TASNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTTASADO, "Tasadora", false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field Tasadora
        {
            get { return _Tasadora; }
            set { _Tasadora = value; }
        }

        /// <summary>
        /// The SecurityPermission attribute demands SerializationFormatter permission from callers.
        /// The work itself is handed to the base Serialize helper.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// A plain downcast: it throws InvalidCastException when o is another GenericModel subtype,
        /// and returns null when o is null.
        /// </summary>
        public EntTasadoraProcedenciaRequest CastBaseType(GenericModel o)
        {
            return (EntTasadoraProcedenciaRequest)o;
        }
        /// <summary>
        /// An implicit upcast that returns the same reference typed as the base class.
        /// </summary>
        public GenericModel CastToBaseType(EntTasadoraProcedenciaRequest o)
        {
            return o;
        }
    }
}
