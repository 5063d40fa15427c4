/*
 * Describes the DGTENTIDAD table in the same Field-and-validator style as the company request. The
 * constructor adds an INNER relation to DGTPROCED on the entity's procedencia code, and the
 * Procedencia Field reads PRONOMBRE through that relation. The class also implements the
 * serialization constructor and GetObjectData pair, both delegating to GenericModel. Two helpers
 * cast between this type and GenericModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntEntidadRequest : GenericModel
    {

        /// <summary>
        /// Codigo uses a ten-argument Field overload, with both extra trailing flags false.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Field("ENTCODINT", System.Data.DbType.Int32, TipoTablaBD.DGTENTIDAD, "Código", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        private Field _Clave = new Field("ENTCLAVE", System.Data.DbType.String, TipoTablaBD.DGTENTIDAD, "Clave", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Clave
        {
            get
            {
                return _Clave;
            }
            set
            {
                _Clave = value;
            }
        }


        private Field _Nombre = new Field("ENTNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTENTIDAD, "Nombre", false, false, false, false);
        [StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }


        private Field _Grupo = new Field("ENTGRUPO", System.Data.DbType.String, TipoTablaBD.DGTENTIDAD, "Grupo", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Grupo
        {
            get
            {
                return _Grupo;
            }
            set
            {
                _Grupo = value;
            }
        }

        /// <summary>
        /// Procedencia is declared on DGTPROCED, not DGTENTIDAD, and is filled through the relation
        /// built in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember()]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        /// <summary>
        /// CodigoProcedencia is the join key to DGTPROCED. The named argument tipoBusqueda sets
        /// TipoBusqueda.Procedencia, and the remaining optional parameters keep their defaults.
        /// </summary>
        private Field _CodigoProcedencia = new Field("ENTCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTENTIDAD, "Código Procedencia", false, false, false, false, tipoBusqueda: TipoBusqueda.Procedencia);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }


        /// <summary>
        /// C# runs field initializers before this body, so _CodigoProcedencia already exists when
        /// its DbFieldName is read. The condition pairs that name with an unqualified "PROCODIGO".
        /// </summary>
        public EntEntidadRequest()
        {
            List<Condition> Condiciones = new List<Condition>();
            Condiciones.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            Relation Relacion = new Relation(TipoTablaBD.DGTENTIDAD, TipoTablaBD.DGTPROCED, RelationType.INNER, Condiciones);
            base.RelationList.Add(Relacion);
        }

        /// <summary>
        /// A formatter calls this constructor on deserialization instead of the parameterless one.
        /// Field initializers still run, but the relation-adding body above does not, so any
        /// relation must come back through SetSerializedValues.
        /// </summary>
        protected EntEntidadRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }



        /// <summary>
        /// Pairs with the protected constructor above: writing is handed to base.Serialize, and
        /// reading to SetSerializedValues. Callers must hold the SerializationFormatter permission.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any other GenericModel subclass, and
        /// passes null through unchanged.
        /// </summary>
        public EntEntidadRequest CastBaseType(GenericModel o)
        {
            return (EntEntidadRequest)o;
        }

        /// <summary>
        /// This is an implicit upcast that returns the same instance, now typed as GenericModel.
        /// </summary>
        public Generic.ModeledBusiness.GenericModel CastToBaseType(EntEntidadRequest o)
        {
            return o;
        }

    }
}
