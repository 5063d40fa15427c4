/*
 * Models one row of the link table DGTINMPRO, which pairs an inmobiliaria code with a procedencia
 * code. Each private Field records a column name, a DbType, the owning table and a label, and the
 * public properties expose these fields with validation and DataMember attributes for the
 * GenericModel base. The constructor registers two left relations, so the name columns PRONOMBRE
 * and INMNOMBRE from DGTPROCED and DGTINMOBI sit in the model beside the link row. Serialization
 * uses the base's Serialize and SetSerializedValues helpers as a pair.
 */
using System;
using System.Security.Permissions;
using System.Data;
using System.Collections.Generic;

using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{


    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract]    
    public class EntInmobiliariaProcedenciaRequest : GenericModel
    {

        #region Variables miembro de Campos

        /// <summary>
        /// Key column of the link table, and the only field here whose first three positional flags
        /// are true; the other fields pass false in those positions.
        /// </summary>
        private Field _Codigo = new Field("INPCODINT", DbType.Int32, TipoTablaBD.DGTINMPRO, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Both code fields pass null and a TipoBusqueda value in the last two positions, where the
        /// name fields pass false, false.
        /// </summary>
        private Field _CodigoInmobiliaria = new Field("INPCODINM", DbType.Int32, TipoTablaBD.DGTINMPRO, "Código Inmobiliaria", false, false, false, true, null, TipoBusqueda.Inmobiliaria);
        private Field _CodigoProcedencia = new Field("INPCODPRO", DbType.Int32, TipoTablaBD.DGTINMPRO, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// Declared against DGTPROCED and DGTINMOBI rather than the link table, so these two name
        /// fields rely on the relations the constructor adds.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _Inmobiliaria = new Field("INMNOMBRE", DbType.String, TipoTablaBD.DGTINMOBI, "Inmobiliaria", false, false, false, false, false, false);

        #endregion

        #region Constructor

        public EntInmobiliariaProcedenciaRequest()
        {
            List<Condition> ConditionList = new List<Condition>();
            // The left side of the condition is the Field's DbFieldName, so it follows any change
            // to _CodigoProcedencia, but the right side is the literal column PROCODIGO and must
            // be edited by hand.
            ConditionList.Add(new Condition(_CodigoProcedencia.DbFieldName, string.Format("{0}.PROCODIGO", TipoTablaBD.DGTPROCED)));
            // Relation from DGTINMPRO to DGTPROCED with RelationType.Left, kept in the base's
            // RelationList.
            global::Generic.ModeledBusiness.Relation r1 = new Relation(TipoTablaBD.DGTINMPRO, TipoTablaBD.DGTPROCED, RelationType.Left, ConditionList);
            base.RelationList.Add(r1);

            List<Condition> ConditionList2 = new List<Condition>();
            // Matches the inmobiliaria code against DGTINMOBI.INMCODINT, the column that
            // EntInmobiliariaRequest declares as its key.
            ConditionList2.Add(new Condition(_CodigoInmobiliaria.DbFieldName, string.Format("{0}.INMCODINT", TipoTablaBD.DGTINMOBI)));
            global::Generic.ModeledBusiness.Relation r2 = new Relation(TipoTablaBD.DGTINMPRO, TipoTablaBD.DGTINMOBI, RelationType.Left, ConditionList2);
            base.RelationList.Add(r2);
        }

        #endregion

        #region Constructor SerializationInfo
        
        /// <summary>
        /// Used on deserialization: the field initializers still run, and SetSerializedValues then
        /// overwrites the fields from info. The two relations that the public constructor adds are
        /// not added on this path.
        /// </summary>
        protected EntInmobiliariaProcedenciaRequest(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        #endregion

        #region Public Properties

        [global::System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Only the two code properties carry RequiredFieldValidator and IsNumericValidator; Codigo
        /// carries no validator.
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator()]
        [global::System.Runtime.Serialization.DataMember]
        public Field CodigoInmobiliaria
        {
            get { return _CodigoInmobiliaria; }
            set
            {
                _CodigoInmobiliaria = value;
            }
        }

        [RequiredFieldValidator, IsNumericValidator()]
        [global::System.Runtime.Serialization.DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        [StringLengthValidator(100)]
        [global::System.Runtime.Serialization.DataMember]
        public Field Inmobiliaria
        {
            get { return _Inmobiliaria; }
            set { _Inmobiliaria = value; }
        }

        [StringLengthValidator(100)]
        [global::System.Runtime.Serialization.DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        #endregion

        #region Serialization

		 /// <summary>
		 /// Demands serialization-formatter permission and hands all writing to base.Serialize.
		 /// Keep it in step with SetSerializedValues in the protected constructor, which reads the
		 /// same data back.
		 /// </summary>
		 [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            base.Serialize(info, this);
        }

        #endregion

        #region Base Cast

        /// <summary>
        /// Explicit downcast: it throws InvalidCastException when o is a different GenericModel
        /// subtype, and a null o comes back as null.
        /// </summary>
        public EntInmobiliariaProcedenciaRequest CastBaseType(global::Generic.ModeledBusiness.GenericModel o)
        {
            return (EntInmobiliariaProcedenciaRequest)o;
        }

        /// <summary>
        /// Implicit upcast, which cannot fail.
        /// </summary>
        public global::Generic.ModeledBusiness.GenericModel CastToBaseType(EntInmobiliariaProcedenciaRequest o)
        {
            return o;
        }

        #endregion
    }


}
