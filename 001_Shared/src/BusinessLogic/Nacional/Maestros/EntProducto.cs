/*
 * Describes a product record in two shapes. EntProductoModel is a plain data holder whose
 * properties are tagged with DGTMINUTA and DGTPROCED column names. EntProductoRequest wraps the
 * same columns as Field objects, each carrying a table, a DbType, a label and validator
 * attributes. The request's constructor registers a relation from DGTMINUTA to DGTPROCED, which
 * lets the PRONOMBRE column of the second table sit beside the DGTMINUTA columns. Both classes
 * carry DataContract markings, so their DataMember properties are what a data contract serializer
 * exchanges.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Generic;
using Generic.DataAccess;
using Generic.DataAccess.DALConstants;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Strings start empty and numbers start at zero, so a fresh instance returns no null until a
    /// caller assigns one.
    /// </summary>
    [DataContract()]
    public class EntProductoModel
    {
        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        string _Descripcion = "";
        string _Numero = "";
        int _ObjetivoBanco = 0;
        /// <summary>
        /// DateTime cannot be null, so it starts at DateTime.MinValue, and code reading FechaBaja
        /// has to compare against that value to find an unset date.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        string _Procedencia = "";

        public EntProductoModel()
        {
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("MINCODINT")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("MINCODPRO")]
        [DataMemberAttribute()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("MINDESCRI")]
        [DataMemberAttribute()]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("MINNUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("MINOBJBAN")]
        public int ObjetivoBanco
        {
            get { return _ObjetivoBanco; }
            set { _ObjetivoBanco = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("MINFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// PRONOMBRE is not a DGTMINUTA column: the request declares it on DGTPROCED, which is
        /// reached only through the relation built in EntProductoRequest's constructor.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMemberAttribute()]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

    }

    [Serializable]
    [DataContract()]
    public class EntProductoRequest : GenericModel
    {
        /// <summary>
        /// The first four Field arguments give the column name, DbType, owning table and display
        /// label. The flags after them are positional, so their order must match the Field overload
        /// being called.
        /// </summary>
        Field _Codigo = new Field("MINCODINT", DbType.Int32, TipoTablaBD.DGTMINUTA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// This is the only field here that passes a TipoBusqueda value (Procedencia), and it holds
        /// the code that the relation matches against DGTPROCED.
        /// </summary>
        Field _CodigoProcedencia = new Field("MINCODPRO", DbType.Int32, TipoTablaBD.DGTMINUTA, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        Field _Descripcion = new Field("MINDESCRI", DbType.String, TipoTablaBD.DGTMINUTA, "Descripción", false, false, false, true);
        Field _Numero = new Field("MINNUMERO", DbType.String, TipoTablaBD.DGTMINUTA, "Número", false, false, false, false);
        Field _ObjetivoBanco = new Field("MINOBJBAN", DbType.Int32, TipoTablaBD.DGTMINUTA, "Objetivo Banco", false, false, false, false, false, false);
        Field _FechaBaja = new Field("MINFECBAJ", DbType.DateTime, TipoTablaBD.DGTMINUTA, "Fecha Baja", false, false, false, false);
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// Adds one condition that pairs DGTMINUTA.MINCODPRO with DGTPROCED.PROCODIGO, each side
        /// built by joining the table constant to a column name. The relation is declared Inner, so
        /// a product whose MINCODPRO has no match in DGTPROCED has no joined row.
        /// </summary>
        public EntProductoRequest()
        {
            List<Condition> condiciones = new List<Condition>();
            condiciones.Add(new Condition(TipoTablaBD.DGTMINUTA + ".MINCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            Relation r = new Relation(TipoTablaBD.DGTMINUTA, TipoTablaBD.DGTPROCED, RelationType.Inner, condiciones);
            RelationList.Add(r);
        }

        /// <summary>
        /// This constructor is used for deserialization. Field initializers still run before its
        /// body, so every Field exists when SetSerializedValues fills it. Only the parameterless
        /// constructor adds the relation.
        /// </summary>
        protected EntProductoRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        [DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The attributes mark CodigoProcedencia as required and numeric. Descripcion below is
        /// required with a length limit of 100, and Numero is limited to 15.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()] 
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMemberAttribute()]
        [StringLengthValidator(15)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field ObjetivoBanco
        {
            get { return _ObjetivoBanco; }
            set { _ObjetivoBanco = value; }
        }

        [DataMemberAttribute()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
  
        /// <summary>
        /// Demands serialization-formatter permission from callers, then passes the instance to the
        /// base Serialize. This is the counterpart of SetSerializedValues in the protected
        /// constructor.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }
        /// <summary>
        /// This downcast returns null for null and throws InvalidCastException when o is a
        /// different GenericModel type.
        /// </summary>
        public EntProductoRequest CastBaseType(GenericModel o)
        {
            return (EntProductoRequest)o;
        }

        /// <summary>
        /// This upcast always succeeds, including for null.
        /// </summary>
        public GenericModel CastToBaseType(EntProductoRequest o)
        {
            return (GenericModel)o;
        }

    }
}
