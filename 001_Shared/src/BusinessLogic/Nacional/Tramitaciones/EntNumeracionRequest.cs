/*
 * Defines two forms of the same numbering entry. EntNumeracionModel is a plain holder tagged with
 * the CODDEL, TABLA and NUMERO columns. EntNumeracionRequest extends GenericModel and wraps each
 * value in a Field bound to the same columns of DGTTABLAS, with required-field and length
 * validators added. The request serializes through the base helpers Serialize and
 * SetSerializedValues, and the two must stay paired.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
	public class EntNumeracionModel
	{

        private string _Delegacion	= "";
        private string _Tabla = "";
        /// <summary>
        /// Numero is a string that starts as "0" instead of empty, so an unfilled model already
        /// reads as number zero.
        /// </summary>
        private string _Numero = "0";

        #region Constructors

        public EntNumeracionModel()
        {

        }

        #endregion

        #region Public Properties

        [DataMember]
        [DataTableColumnAssignation("CODDEL")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("TABLA")]
        [DataMember]
        public string Tabla
        {
            get { return _Tabla; }
            set { _Tabla = value; }
        }

        [DataTableColumnAssignation("NUMERO")]
        [DataMember]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        #endregion
	}

    /// <summary>
    /// Entidad de negocio de una numeración
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntNumeracionRequest : GenericModel
    {
        #region Members

        /// <summary>
        /// Each Field names its column, DbType, table and display label. The four flags differ in
        /// only two places: Tabla sets the third flag to true, and Numero sets the second flag to
        /// false.
        /// </summary>
        private Field _Delegacion = new Field("CODDEL", DbType.String, "DGTTABLAS", "Delegación", false, true, false, true);
        private Field _Tabla = new Field("TABLA", DbType.String, "DGTTABLAS", "Tabla", false, true, true, true);
        private Field _Numero = new Field("NUMERO", DbType.String, "DGTTABLAS", "Número", false, false, false, true);


        #endregion

        #region Constructors

        public EntNumeracionRequest() : base() { }

        /// <summary>
        /// Field initializers run before this constructor body, so every Field already exists when
        /// SetSerializedValues runs on this instance.
        /// </summary>
        public EntNumeracionRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The StringLengthValidator attributes set limits of 3 characters for Delegacion, 50 for
        /// Tabla and 18 for Numero, and RequiredFieldValidator marks all three as required.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember()]
        [RequiredFieldValidator()]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Tabla
        {
            get { return _Tabla; }
            set { _Tabla = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(18)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        #endregion

        #region Inherited Methods

        /// <summary>
        /// Serializa su propios elementos y el de los padres 
        /// </summary>
        /// <param name="info"></param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// The cast throws InvalidCastException when o is a GenericModel of another type, and it
        /// returns null when o is null.
        /// </summary>
        public EntNumeracionRequest CastBaseType(GenericModel o)
        {
            return (EntNumeracionRequest)o;
        }

        public GenericModel CastToBaseType(EntNumeracionRequest o)
        {
            return (GenericModel)o;
        }

        #endregion

    }
}
