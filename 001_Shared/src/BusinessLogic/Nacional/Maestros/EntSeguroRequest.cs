/*
 * Describes an insurance (seguro) request as a GenericModel whose Field members each name a
 * column, a table and a display label, with validation attributes on the properties. Codigo,
 * CodigoProcedencia and Nombre sit on DGTSEGURO, while NombreProcedencia sits on DGTPROCED, which
 * the constructor links in through a left-join Relation on the procedencia code. The class also
 * has a serialization constructor and a GetObjectData override that hand off to the base
 * SetSerializedValues and Serialize. Two helpers cast between this type and GenericModel.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Entidades de request para Seguros
    /// </summary>
    [DataContract]
    public class EntSeguroRequest : GenericModel
    {
        private Field _Codigo = new Field("SEGCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSEGURO, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Código de seguro
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The constructor's join matches this column, SEGCODPRO, against DGTPROCED.PROCODIGO, so
        /// renaming it also means changing the Condition string.
        /// </summary>
        private Field _CodigoProcedencia = new Field("SEGCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTSEGURO, "Código Procedencia", false, false, false, false, null, Tipos.TipoBusqueda.Procedencia);
        /// <summary>
        /// Código de procedencia
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Its table is DGTPROCED, not DGTSEGURO, so this value reaches the model only through the
        /// relation added in the constructor.
        /// </summary>
        private Field _NombreProcedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Nombre de procedencia
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field NombreProcedencia
        {
            get { return _NombreProcedencia; }
            set { _NombreProcedencia = value; }
        }

        private Field _Nombre = new Field("SEGNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTSEGURO, "Nombre", false, false, false, false);
        /// <summary>
        /// Nombre de seguro
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EntSeguroRequest()
        {
            List<Condition> ConditionList = new List<Condition>();

            // Each side is a qualified name built by concatenating the table constant with a
            // column, e.g. DGTSEGURO + ".SEGCODPRO".
            ConditionList.Add(new Condition(TipoTablaBD.DGTSEGURO + ".SEGCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));

            // Declared as LeftJoin from DGTSEGURO to DGTPROCED and appended to the inherited
            // RelationList, so the link travels with every instance built through this
            // constructor.
            Relation _TablaRelacion = new Relation(TipoTablaBD.DGTSEGURO, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, ConditionList);
            this.RelationList.Add(_TablaRelacion);
        }

        /// <summary>
        /// The public constructor does not run on this path, so this constructor does not add the
        /// join relation; field values come from SetSerializedValues.
        /// </summary>
        protected EntSeguroRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        /// <summary>
        /// Demands serialization formatter permission before Serialize writes this instance into
        /// info.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// A direct cast: null comes back as null, and a GenericModel of any other subtype throws
        /// InvalidCastException.
        /// </summary>
        public EntSeguroRequest CastBaseType(GenericModel o)
        {
            return (EntSeguroRequest)o;
        }

        /// <summary>
        /// An implicit upcast, so the same reference is returned.
        /// </summary>
        public GenericModel CastToBaseType(EntSeguroRequest o)
        {
            return o;
        }
    }
}
