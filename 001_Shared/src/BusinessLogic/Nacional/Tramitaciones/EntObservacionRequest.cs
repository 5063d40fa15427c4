/*
 * Models one observation record from table DGTOBSERV, plus two employee name columns from the
 * table named by TipoTablaBD.INTEMPLEA, on top of the GenericModel base. Each column is held as a
 * Field object that records its column name, DbType, table and display label. Properties hand out
 * and replace those Field objects whole, and carry DataMember and validator attributes. The public
 * constructor registers a left join from the observation's user column to the employee table.
 * Binary serialization goes through GetObjectData and the protected constructor, which pass the
 * work to the base helpers Serialize and SetSerializedValues.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Generic.Exceptions;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntObservacionRequest : GenericModel
    {
        private Field _Codigo = new Field("OBSCODIGO", DbType.Int32, "DGTOBSERV", "Código", false, true, true, true);
        private Field _CodigoExpediente = new Field("OBSCODEXP", DbType.Int32, "DGTOBSERV", "Código Expediente", false, true, false, true);
        private Field _Delegacion = new Field("OBSDELEGA", DbType.String, "DGTOBSERV", "Delegación", false, true, false, true);
        private Field _Fecha = new Field("OBSFECHA", DbType.DateTime, "DGTOBSERV", "Fecha", false, false, false, false);
        private Field _CodigoUsuario = new Field("OBSUSUARIO", DbType.String, "DGTOBSERV", "Código Usuario", false, false, false, false);
        private Field _Descripcion = new Field("OBSDESCRI", DbType.String, "DGTOBSERV", "Descripción", false, false, false, false);
        private Field _TipoObservacion = new Field("OBSTIPOBS", DbType.Int32, "DGTOBSERV", "Tipo de Observación", false, false, false, false);
        private Field _VisibleWeb = new Field("OBSMOSWEB", DbType.Int32, "DGTOBSERV", "Visible en Web", false, false, false, false);
        private Field _FechaEnvio = new Field("OBSFECENV", DbType.DateTime, "DGTOBSERV", "Fecha Envío", false, false, false, false);
        /// <summary>
        /// These two fields read from the employee table rather than DGTOBSERV, so they can only be
        /// filled through the relation added in the public constructor.
        /// </summary>
        private Field _NombreEmpleado = new Field("EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Empleado", false, false, false, false);
        private Field _ApellidosEmpleado = new Field("EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA, "Apellidos Empleado", false, false, false, false);

        public EntObservacionRequest()
        {
            // Jointures
            List<Condition> conditions = new List<Condition>();
            // Pairs DGTOBSERV.OBSUSUARIO with the employee table's EMLCODUSU column, which is the
            // key the join matches on.
            conditions.Add(new Condition("DGTOBSERV.OBSUSUARIO", TipoTablaBD.INTEMPLEA + ".EMLCODUSU"));
            // Being a left join, an observation whose user has no employee row is still part of
            // the join, with the employee name fields left without a match.
            Relation relation = new Relation("DGTOBSERV", TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, conditions);
            this.RelationList.Add(relation);
        }

        /// <summary>
        /// This deserialization constructor does not chain to the public one, so the join is not
        /// added to RelationList on this path. The field initializers still run first, and then
        /// SetSerializedValues applies the stored values.
        /// </summary>
        protected EntObservacionRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        [DataMember]
        public Field Codigo
        {
            // The setter swaps the whole Field, including its column and table metadata, not just
            // its value.
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return this._Fecha; }
            set { this._Fecha = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field CodigoUsuario
        {
            get { return this._CodigoUsuario; }
            set { this._CodigoUsuario = value; }
        }

        [DataMember]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoObservacion
        {
            get { return this._TipoObservacion; }
            set { this._TipoObservacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field VisibleWeb
        {
            get { return this._VisibleWeb; }
            set { this._VisibleWeb = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvio
        {
            get { return this._FechaEnvio; }
            set { this._FechaEnvio = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreEmpleado
        {
            get { return this._NombreEmpleado; }
            set { this._NombreEmpleado = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field ApellidosEmpleado
        {
            get { return this._ApellidosEmpleado; }
            set { this._ApellidosEmpleado = value; }
        }

        /// <summary>
        /// Must stay paired with the protected constructor, because Serialize writes what
        /// SetSerializedValues later reads back.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// A direct cast, so a GenericModel of any other concrete type throws InvalidCastException,
        /// while null is returned as null.
        /// </summary>
        public EntObservacionRequest CastBaseType(GenericModel o)
        {
            return (EntObservacionRequest)o;
        }

        /// <summary>
        /// An implicit upcast that returns the same reference, not a copy.
        /// </summary>
        public GenericModel CastToBaseType(EntObservacionRequest o)
        {
            return o;
        }
    }
}
