/*
 * Describes the channel query as a GenericModel. Each Field pairs a column of DGTCANALES or
 * DGTPROCED with a DbType and a caption, and validator attributes on the properties attach checks
 * to those Fields. The parameterless constructor registers an inner join from DGTCANALES to
 * DGTPROCED, so the Procedencia column can be read alongside the channel's own columns.
 * Serialization goes through the inherited Serialize and SetSerializedValues helpers, and two cast
 * helpers move between this type and GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable, DataContract]
    public class EntCanalRequest : GenericModel
    {
        #region Declaraciones
        Field _Codigo = new Field("CANCODIGO", DbType.Int32, TipoTablaBD.DGTCANALES, "Código", true, true, true, true, false, false);
        Field _CodigoProcedencia = new Field("CANPROCOD", DbType.Int32, TipoTablaBD.DGTCANALES, "Código Procedencia", false, false, false, false, (Type)null, TipoBusqueda.Procedencia);
        Field _Nombre = new Field("CANNOMBRE", DbType.String, TipoTablaBD.DGTCANALES, "Nombre", false, false, false, false);
        Field _ObjetivoBanco = new Field("CANOBJBAN", DbType.Int32, TipoTablaBD.DGTCANALES, "Objetivo Banco", false, false, false, false, false, false);
        Field _FechaBaja = new Field("CANFECBAJ", DbType.DateTime, TipoTablaBD.DGTCANALES, "Fecha Baja", false, false, false, false);
        /// <summary>
        /// This Field is declared on DGTPROCED, not DGTCANALES, so it resolves only through the
        /// relation added in the constructor.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        #endregion

        public EntCanalRequest()
        {
            List<Condition> condiciones = new List<Condition>();
            // Pairs the procedencia Field's DbFieldName with PROCODIGO in DGTPROCED, and this
            // single condition is wrapped in an INNERJOIN relation.
            condiciones.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            Relation relacion = new Relation(TipoTablaBD.DGTCANALES, TipoTablaBD.DGTPROCED, RelationType.INNERJOIN, condiciones);
            RelationList.Add(relacion);
        }
       
        #region Constructores de Serialización
        /// <summary>
        /// Restores the Field values through the inherited SetSerializedValues. It does not chain
        /// to the parameterless constructor, so the join added there is not registered on this
        /// path.
        /// </summary>
        public EntCanalRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }
        #endregion

        #region Propiedades de serialización
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// This is the key column of the constructor's join, and it carries both a required and a
        /// numeric validator.
        /// </summary>
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember, RequiredFieldValidator,StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, IsNumericValidator]
        public Field ObjetivoBanco
        {
            get { return _ObjetivoBanco; }
            set { _ObjetivoBanco = value; }
        }

        [DataMember, DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember, StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        #endregion
                      
        #region Interface ISerializable
        /// <summary>
        /// The attribute demands SerializationFormatter permission from callers. The work itself is
        /// handed to the inherited Serialize, which receives this instance.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }
        /// <summary>
        /// This is an explicit downcast. A GenericModel of any other type throws
        /// InvalidCastException, and null passes through as null.
        /// </summary>
        public EntCanalRequest CastBaseType(GenericModel o)
        {
            return (EntCanalRequest)o;
        }
        /// <summary>
        /// This is an implicit upcast that returns the same reference typed as GenericModel.
        /// </summary>
        public GenericModel CastToBaseType(EntCanalRequest o)
        {
            return o;
        }
        #endregion





    }
}
