/*
 * Describes the same invoice-register columns as EntFacturaRegistroModel, but as Field objects
 * inside a GenericModel, with validation attributes on selected properties. The parameterless
 * constructor keeps the default Field set. The SerializationInfo constructor and GetObjectData
 * hand the round trip to GenericModel's SetSerializedValues and Serialize. The two cast helpers
 * move an instance between this type and GenericModel.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract]
    public class EntFacturaRegistroRequest : GenericModel
    {
        #region Private Properties

       /// <summary>
       /// Every Field gets its column name, a DbType, the same "DGTFACREG" string and a display
       /// label. Codigo is the only one with the second and third booleans set, and Codigo,
       /// Delegacion and CodigoRegistroProtocolo are the only ones with the fourth set.
       /// </summary>
       private Field _Codigo = new Field("FACREGID", System.Data.DbType.Decimal, "DGTFACREG", "Código Factura", false, true, true, true);
       private Field _Delegacion = new Field("FACDELEGA", System.Data.DbType.String, "DGTFACREG", "Delegación", false, false, false, true);
       private Field _CodigoRegistroProtocolo = new Field("REGCODINT", System.Data.DbType.Decimal, "DGTFACREG", "Código", false, false, false, true);
       private Field _Fecha = new Field("FACFECHA", System.Data.DbType.DateTime, "DGTFACREG", "Fecha", false, false, false, false);
       private Field _Concepto = new Field("FACCONCEP", System.Data.DbType.String, "DGTFACREG", "Concepto", false, false, false, false);
       private Field _Importe = new Field("FACIMPORT", System.Data.DbType.Decimal, "DGTFACREG", "Importe", false, false, false, false);
       private Field _Numero = new Field("FACNUMERO", System.Data.DbType.Decimal, "DGTFACREG", "Número", false, false, false, false);
        #endregion Private Properties
    


        #region Public Properties

        /// <summary>
        /// Codigo carries no validator; Delegacion and CodigoRegistroProtocolo are the only
        /// properties marked RequiredFieldValidator.
        /// </summary>
        [DataMember]

        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }    
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoRegistroProtocolo
        {
            get { return _CodigoRegistroProtocolo; }
            set { _CodigoRegistroProtocolo = value; }
        }
    
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
    

        [StringLengthValidator(100)]
        [DataMember]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
    
        /// <summary>
        /// Importe and Numero are checked with IsNumericValidator but, unlike
        /// CodigoRegistroProtocolo, are not marked required.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
    
        [IsNumericValidator]
        [DataMember]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }


        #endregion Public Properties
    
        #region Constructors
      
            public EntFacturaRegistroRequest():base(){}

            /// <summary>
            /// Deserialization constructor: a formatter calls it with the stored values, and
            /// base.SetSerializedValues writes them back onto this instance, so it has to stay in
            /// step with what GetObjectData writes.
            /// </summary>
            public EntFacturaRegistroRequest(SerializationInfo info, StreamingContext context):base()
            {
            base.SetSerializedValues(info, this);

            }


    
        #endregion Constructors
    
        #region Serialization
    
        /// <summary>
        /// The SecurityPermission demand requires callers to hold the SerializationFormatter
        /// permission before the Fields are written out through GenericModel.Serialize.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }
     #endregion Serialization
    
        #region Cast

        /// <summary>
        /// The explicit cast throws InvalidCastException when o is some other GenericModel subtype
        /// and returns null for a null argument; the instance the method is called on is not used.
        /// </summary>
        public EntFacturaRegistroRequest CastBaseType(GenericModel o)
        {
            return (EntFacturaRegistroRequest)o;
        }


        /// <summary>
        /// Plain upcast: the same object reference comes back, nothing is copied.
        /// </summary>
        public GenericModel CastToBaseType(EntFacturaRegistroRequest o)
        {
            return o;
        }

        #endregion Cast
    
    }
}
