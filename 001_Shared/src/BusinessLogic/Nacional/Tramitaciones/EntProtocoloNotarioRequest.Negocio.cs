/*
 * Describes a notary payment row of DGTNOTPRO, together with columns taken from its protocol
 * (DGTPROTOC), that protocol's file (DGTEXPEDI) and the matching payment line (DGTPAGLIN). The
 * parameterless constructor adds the three relations that link those tables in RelationList. Each
 * Field names the table its column comes from. Properties expose the Fields with validator
 * attributes. Serialization runs through the SerializationInfo constructor and GetObjectData,
 * which delegate to GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloNotarioRequest : GenericModel
    {
        Field _Delegacion = new Field("NOTDELEGA", DbType.String, "DGTNOTPRO", "Delegación", false, true, false, true);
        Field _Codigo = new Field("NOTCODID", DbType.Int32, "DGTNOTPRO", "Código", false, true, true, true);
        /// <summary>
        /// PROCODINT also exists in DGTPROTOC, which cond1 compares it with, so the column is
        /// qualified: string.Format yields "DGTNOTPRO.PROCODINT".
        /// </summary>
        Field _CodigoProtocolo = new Field(string.Format("{0}.{1}", "DGTNOTPRO", "PROCODINT"), DbType.Int32, "DGTNOTPRO", "Código Protocolo", false, true, false, true);
        /// <summary>
        /// Importe is Double here, while the treasury and management rows declare it Decimal.
        /// </summary>
        Field _Importe = new Field("NOTIMPORT", DbType.Double, "DGTNOTPRO", "Importe", false, false, false, false);
        Field _FechaPago = new Field("NOTFECNOT", DbType.DateTime, "DGTNOTPRO", "Fecha de Pago", false, false, false, false);
        Field _NumeroPago = new Field("NOTNUMERO", DbType.String, "DGTNOTPRO", "Número de Pago", false, false, false, false);
        Field _CodificadorConcepto = new Field("NOTCODCON", DbType.String, "DGTNOTPRO", "Codificador Concepto", false, false, false, false);
        Field _NumeroProtocolo = new Field("PRONUMPRO", DbType.String, "DGTPROTOC", "Número de Protocolo", false, false, false, false);
        Field _DelegacionProtocolo = new Field("PRODELEGA", DbType.String, "DGTPROTOC", "Delegación en Protocolo", false, false, false, false);
        /// <summary>
        /// CodigoExpediente is read from DGTPROTOC.PROEXPCOD. That is the same column cond2
        /// compares with DGTEXPEDI.EXPCODINT, so it is the code the file lookup uses.
        /// </summary>
        Field _CodigoExpediente = new Field("PROEXPCOD", DbType.Int32, "DGTPROTOC", "Código Expediente en Protocolo", false, false, false, false);
        Field _NumeroExpediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Número Expediente", false, false, false, false);
        Field _ACargoELDEREL = new Field("PAGCARGDG", DbType.Int32, "DGTPAGLIN", "A Cargo ELDEREL", false, false, false, false);

        /// <summary>
        /// The explicit base() matches what the compiler would call anyway. rel1 and then rel2
        /// chain the payment to its protocol and the protocol to its file, while rel8 links the
        /// payment line directly to the payment.
        /// </summary>
        public EntProtocoloNotarioRequest() : base()
        {
            List<Condition> cond1 = new List<Condition>();
            cond1.Add(new Condition("DGTNOTPRO.PROCODINT", "DGTPROTOC.PROCODINT"));
            cond1.Add(new Condition("DGTNOTPRO.NOTDELEGA", "DGTPROTOC.PRODELEGA"));
            Relation rel1 = new Relation("DGTNOTPRO", "DGTPROTOC", RelationType.EXISTE, cond1);
            this.RelationList.Add(rel1);

            List<Condition> cond2 = new List<Condition>();
            cond2.Add(new Condition("DGTPROTOC.PROEXPCOD", "DGTEXPEDI.EXPCODINT"));
            cond2.Add(new Condition("DGTPROTOC.PRODELEGA", "DGTEXPEDI.EXPDELEGA"));
            Relation rel2 = new Relation("DGTPROTOC", "DGTEXPEDI", RelationType.EXISTE, cond2);
            this.RelationList.Add(rel2);

			List<Condition> cond8 = new List<Condition>();
			// The payment line is found by NOTCODID against PAGLINNOTID, by the payment number
			// NOTNUMERO against PAGID, and by the delegation.
			cond8.Add(new Condition("DGTNOTPRO.NOTCODID", "DGTPAGLIN.PAGLINNOTID"));
			cond8.Add(new Condition("DGTNOTPRO.NOTNUMERO", "DGTPAGLIN.PAGID"));
			cond8.Add(new Condition("DGTNOTPRO.NOTDELEGA", "DGTPAGLIN.PAGDELEGA"));
			// EXISTE_O_NO keeps notary payments that have no payment line, leaving ACargoELDEREL
			// empty for them.
			Relation rel8 = new Relation("DGTNOTPRO", "DGTPAGLIN", RelationType.EXISTE_O_NO, cond8);
			this.RelationList.Add(rel8);
		}

        /// <summary>
        /// Like the treasury row, this constructor adds none of the three relations. Relations on a
        /// deserialized instance come only from SetSerializedValues or GenericModel.
        /// </summary>
        public EntProtocoloNotarioRequest(SerializationInfo info, StreamingContext context) : base()
        {
            SetSerializedValues(info, this);
        }

        #region Properties

        /// <summary>
        /// Delegacion here carries only the length and branch attributes, with no
        /// RequiredFieldValidator, unlike the treasury and management rows.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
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
        /// CodigoProtocolo is numeric-checked but not required here, although cond1 still uses it
        /// as the protocol key.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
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

        [DataMember]
        [DateFormatValidator]
        public Field FechaPago
        {
            get
            {
                return _FechaPago;
            }
            set
            {
                _FechaPago = value;
            }
        }

        /// <summary>
        /// NumeroPago is bounded by StringLengthValidator(10), and its column NOTNUMERO is one of
        /// the three keys in cond8.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field NumeroPago
        {
            get
            {
                return _NumeroPago;
            }
            set
            {
                _NumeroPago = value;
            }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroProtocolo
        {
            get
            {
                return _NumeroProtocolo;
            }
            set
            {
                _NumeroProtocolo = value;
            }
        }

        [StringLengthValidator(3)]
        [DataMember]
        public Field DelegacionProtocolo
        {
            get
            {
                return _DelegacionProtocolo;
            }
            set
            {
                _DelegacionProtocolo = value;
            }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get
            {
                return _NumeroExpediente;
            }
            set
            {
                _NumeroExpediente = value;
            }
        }

        /// <summary>
        /// ACargoELDEREL is PAGCARGDG from DGTPAGLIN, so its value depends on rel8 finding a
        /// matching payment line.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ACargoELDEREL
        {
            get
            {
                return _ACargoELDEREL;
            }
            set
            {
                _ACargoELDEREL = value;
            }
        }

        /// <summary>
        /// CodificadorConcepto maps to NOTCODCON in DGTNOTPRO and is a String limited by
        /// StringLengthValidator(4). The treasury row keeps its concept code as a Decimal instead.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CodificadorConcepto
        {
            get
            {
                return _CodificadorConcepto;
            }
            set
            {
                _CodificadorConcepto = value;
            }
        }


        #endregion

        /// <summary>
        /// This pairs with the SerializationInfo constructor, and the SerializationFormatter demand
        /// is checked before Serialize runs.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialize(info, this);
		}

		#region Cast Method
		/// <summary>
		/// The direct cast throws InvalidCastException for another GenericModel subtype, and it
		/// returns null when o is null.
		/// </summary>
		public new EntProtocoloNotarioRequest CastBaseType(GenericModel o)
		{
			return (EntProtocoloNotarioRequest)o;
		}

		/// <summary>
		/// An upcast needs no check, so the same reference is returned.
		/// </summary>
		public new GenericModel CastToBaseType(EntProtocoloNotarioRequest o)
		{
			return o;
		}
		#endregion
	}

}
