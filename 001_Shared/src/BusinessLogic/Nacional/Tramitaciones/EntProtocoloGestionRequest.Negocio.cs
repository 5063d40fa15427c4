/*
 * Describes one management-charge row of table DGTGESPRO as a GenericModel. Each private Field
 * pairs a column name and DbType with the table and a display label. The public properties expose
 * those Field objects, and their validator attributes set length, required, numeric and date
 * rules. No relations to other tables are declared, so every column here comes from DGTGESPRO
 * alone. Instances are rebuilt through the SerializationInfo constructor and written out through
 * GetObjectData, and both hand the work to GenericModel helpers.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloGestionRequest : GenericModel
    {

        Field _Delegacion = new Field("GESDELEGA", DbType.String, "DGTGESPRO", "Delegación", false, true, false, true);
        /// <summary>
        /// Codigo is the only field here whose third flag is set. Delegacion, Codigo and
        /// CodigoProtocolo are the only ones whose second and fourth flags are true; every other
        /// field passes all four flags as false.
        /// </summary>
        Field _Codigo = new Field("PROGESID", DbType.Int32, "DGTGESPRO", "Código", false, true, true, true);
        Field _CodigoProtocolo = new Field("PROCODINT", DbType.Int32, "DGTGESPRO", "Código Protocolo", false, true, false, true);
        Field _Fecha = new Field("GESFECHA", DbType.DateTime, "DGTGESPRO", "Fecha", false, false, false, false);
        Field _Concepto = new Field("GESCONCEP", DbType.String, "DGTGESPRO", "Concepto", false, false, false, false);
        Field _Importe = new Field("GESIMPORT", DbType.Decimal, "DGTGESPRO", "Importe", false, false, false, false);
        Field _Automatico = new Field("GESAUTOMA", DbType.Int32, "DGTGESPRO", "Automático", false, false, false, false);

        public EntProtocoloGestionRequest()
        {
        }

		/// <summary>
		/// This constructor runs after the field initializers above, so the values
		/// SetSerializedValues restores land on an object whose Field members already exist.
		/// </summary>
		public EntProtocoloGestionRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        #region Properties

        [DataMember]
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

        /// <summary>
        /// Delegacion is the one property that is both required and limited by
        /// StringLengthValidator(3), and the only one marked IsBranchProperty.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        [RequiredFieldValidator]
		[ IsBranchProperty ]
        public Field Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

		/// <summary>
		/// CodigoProtocolo must be present and numeric, matching its Int32 column PROCODINT.
		/// </summary>
		[RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get
            {
                return _CodigoProtocolo;
            }
            set
            {
                _CodigoProtocolo = value;
            }
        }

        [DateFormatValidator]
        [DataMember]
        public Field Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Concepto
        {
            get
            {
                return _Concepto;
            }
            set
            {
                _Concepto = value;
            }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                _Importe = value;
            }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Automatico
        {
            get
            {
                return _Automatico;
            }
            set
            {
                _Automatico = value;
            }
        }

		#endregion

        /// <summary>
        /// This pairs with the SerializationInfo constructor. The demand makes code access security
        /// check that callers hold the SerializationFormatter permission before Serialize runs.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialize(info, this);
		}

		#region Cast Method
		/// <summary>
		/// The new modifier hides the base member. The direct cast throws InvalidCastException when
		/// o is another GenericModel subtype, and passes null through as null.
		/// </summary>
		public new EntProtocoloGestionRequest CastBaseType(GenericModel o)
		{
			return (EntProtocoloGestionRequest)o;
		}

		/// <summary>
		/// An upcast needs no check, so the same reference comes back typed as GenericModel.
		/// </summary>
		public new GenericModel CastToBaseType(EntProtocoloGestionRequest o)
		{
			return o;
		}
		#endregion
	}

}
