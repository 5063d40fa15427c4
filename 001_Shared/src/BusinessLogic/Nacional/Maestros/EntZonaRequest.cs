/*
 * Models one zone row (DGTZONAS) as a data-contract, binary-serializable model whose properties
 * each wrap a Field for a column, with validation attributes. The parameterless constructor
 * left-joins DGTPROCED and DGTTERRIT so the Procedencia and Territorial names are mapped next to
 * the zone's own columns. A serialization constructor and GetObjectData move values to and from
 * the base class, and two helpers cast between this type and GenericModel.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Generic.ModeledBusiness;
    using System.Data;
    using Generic.Validation;
    using Shared.Tipos;
    using System.Security.Permissions;
    using System.Data.Common;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class EntZonaRequest : GenericModel
    {

        public EntZonaRequest()
        {
            // Joins ZONPROID to DGTPROCED.PROCODIGO; being a left join, a zone with no matching
            // procedencia is still returned, without a procedencia name.
            List<Condition> Conditions = new List<Condition>()
            { new Condition(
                string.Format(@"{0}.{1}", TipoTablaBD.DGTZONAS, "ZONPROID"),
                string.Format(@"{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO"))
            };
            Relation vRelZonaProcedencia = new Relation(TipoTablaBD.DGTZONAS, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, Conditions);
            base.RelationList.Add(vRelZonaProcedencia);
            // A new list is built for the second relation rather than reusing the first one. This
            // one ties ZONCODTER to DGTTERRIT.TERCODIGO, the source of Territorial.
            Conditions = new List<Condition>()
            { new Condition(
                string.Format(@"{0}.{1}", TipoTablaBD.DGTZONAS, "ZONCODTER"),
                string.Format(@"{0}.{1}", TipoTablaBD.DGTTERRIT, "TERCODIGO"))
            };
            Relation vRelZonaTerritorial = new Relation(TipoTablaBD.DGTZONAS, TipoTablaBD.DGTTERRIT, RelationType.LeftJoin, Conditions);
            base.RelationList.Add(vRelZonaTerritorial);
        }

        /// <summary>
        /// Used when the object is rebuilt from serialized data, restoring field values through
        /// base.SetSerializedValues and pairing with GetObjectData below. This path does not run
        /// the relation setup of the parameterless constructor.
        /// </summary>
        public EntZonaRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        private Field _Codigo = new Field("ZONID", DbType.Int32, TipoTablaBD.DGTZONAS, "Código", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required numeric key matched against DGTPROCED.PROCODIGO by the first join; the extra
        /// arguments attach TipoBusqueda.Procedencia to the Field.
        /// </summary>
        private Field _CodigoProcedencia = new Field("ZONPROID", DbType.Int32, TipoTablaBD.DGTZONAS, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Field _Descripcion = new Field("ZONDESCRI", DbType.String, TipoTablaBD.DGTZONAS, "Descripción");
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Zone number as text, required and at most four characters; distinct from the integer key
        /// ZONID held in Codigo.
        /// </summary>
        private Field _Numero = new Field("ZONCODIGO", DbType.String, TipoTablaBD.DGTZONAS, "Número", false, false, false, true);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private Field _PasswordWeb = new Field("ZONPWDWEB", DbType.String, TipoTablaBD.DGTZONAS, "Password Web", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(10)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        private Field _CodigoTerritorial = new Field("ZONCODTER", DbType.Int32, TipoTablaBD.DGTZONAS, "Código Territorial", false, false, false, false, null, TipoBusqueda.ProcedenciaTerritorial);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(10)]
        public Field CodigoTerritorial
        {
            get { return _CodigoTerritorial; }
            set { _CodigoTerritorial = value; }
        }

        /// <summary>
        /// Comes from DGTPROCED through the ZONPROID join, not from DGTZONAS.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value;}
        }

        private Field _Territorial = new Field("TERNOMBRE", DbType.String, TipoTablaBD.DGTTERRIT, "Territorial", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }

        /// <summary>
        /// Writes the object through base.Serialize; the attribute demands serialization-formatter
        /// permission from callers.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        public EntZonaRequest CastBaseType(GenericModel o)
        {
            // The cast through object compiles for any GenericModel. At run time it throws
            // InvalidCastException when o is not an EntZonaRequest, and a null o comes back as
            // null.
            return (EntZonaRequest)(object)o;
        }

        // Convert a derived class to a base class.
        public GenericModel CastToBaseType(EntZonaRequest o)
        {
            // An upcast, so it cannot fail; null stays null.
            return (GenericModel)o;
        }
    }
}
