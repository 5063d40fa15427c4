/*
 * Describes a treasury payment row of DGTHACPRO, together with columns read from three related
 * tables: its protocol (DGTPROTOC), that protocol's file (DGTEXPEDI) and the matching payment line
 * (DGTPAGLIN). The parameterless constructor registers three relations in RelationList: payment to
 * protocol, protocol to file, and payment to payment line. The Fields whose table is not DGTHACPRO
 * are linked to the payment only through that chain. Properties expose each Field with its
 * validator attributes. Serialization goes through the SerializationInfo constructor and
 * GetObjectData, both of which delegate to GenericModel.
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
    public class EntProtocoloHaciendaRequest : GenericModel
    {

        Field _Delegacion = new Field("HACDELEGA", DbType.String, "DGTHACPRO", "Delegación", false, true, false, true);
        /// <summary>
        /// Codigo is Decimal here, while the management and notary rows declare their Codigo as
        /// Int32. It is also the value cond8 matches against DGTPAGLIN.PAGLINHACID.
        /// </summary>
        Field _Codigo = new Field("HACCODID", DbType.Decimal, "DGTHACPRO", "Código", false, true, true, true);
        /// <summary>
        /// PROCODINT exists in both DGTHACPRO and DGTPROTOC, since cond1 compares the two, so the
        /// name is qualified: string.Format yields "DGTHACPRO.PROCODINT". Unlike the management
        /// row, the second flag here is false.
        /// </summary>
        Field _CodigoProtocolo = new Field(string.Format("{0}.{1}","DGTHACPRO", "PROCODINT"), DbType.Int32, "DGTHACPRO", "Código Protocolo", false, false, false, true);
        Field _Importe = new Field("HACIMPORT", DbType.Decimal, "DGTHACPRO", "Importe", false, false, false, false);
        Field _FechaPago = new Field("HACFECPAG", DbType.DateTime, "DGTHACPRO", "Fecha Pago", false, false, false, false);
        Field _FechaLimite = new Field("HACFECLIM", DbType.DateTime, "DGTHACPRO", "Fecha Límite", false, false, false, false);
        Field _NumeroPago = new Field("HACNUMERO", DbType.String, "DGTHACPRO", "Número de Pago", false, false, false, false);
        Field _FechaPresentacion = new Field("HACFECPRE", DbType.DateTime, "DGTHACPRO", "Fecha de Presentación", false, false, false, false);
        Field _CodigoConcepto = new Field("HACCODCON", DbType.Decimal, "DGTHACPRO", "Código Concepto", false, false, false, false);
        /// <summary>
        /// From here down, the fields belong to DGTPROTOC, DGTEXPEDI or DGTPAGLIN rather than
        /// DGTHACPRO. They connect to the payment only through the relations the constructor adds.
        /// </summary>
        Field _NumeroProtocolo = new Field("PRONUMPRO", DbType.String, "DGTPROTOC", "Número de Protocolo", false, false, false, false);
        Field _NumeroExpediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Número de Expediente", false, false, false, false);
        Field _DelegacionProtocolo = new Field("PRODELEGA", DbType.String, "DGTPROTOC", "Delegación de Protocolo", false, false, false, false);
        /// <summary>
        /// EXPCODINT is the column cond2 equates with DGTPROTOC.PROEXPCOD. When a file row matches,
        /// this value therefore equals the protocol's file code.
        /// </summary>
        Field _CodigoExpediente = new Field("EXPCODINT", DbType.Int32, "DGTEXPEDI", "Código de Expediente", false, false, false, false);
        Field _DelegacionExpediente = new Field("EXPDELEGA", DbType.String, "DGTEXPEDI", "Delegación de Expediente", false, false, false, false);
        Field _ACargoELDEREL = new Field("PAGCARGDG", DbType.Int32, "DGTPAGLIN", "A Cargo ELDEREL", false, false, false, false);

        /// <summary>
        /// Relations are added in chain order. rel1 links the payment to its protocol, and rel2
        /// then links that protocol to its file, so among these relations DGTEXPEDI is reached only
        /// through DGTPROTOC.
        /// </summary>
        public EntProtocoloHaciendaRequest()
        {
            List<Condition> cond1 = new List<Condition>();
            // The protocol is matched on its internal code and on the delegation, with the
            // payment's HACDELEGA standing for the protocol's PRODELEGA.
            cond1.Add(new Condition("DGTHACPRO.PROCODINT", "DGTPROTOC.PROCODINT"));
            cond1.Add(new Condition("DGTHACPRO.HACDELEGA", "DGTPROTOC.PRODELEGA"));
            Relation rel1 = new Relation("DGTHACPRO", "DGTPROTOC", RelationType.EXISTE, cond1);
            this.RelationList.Add(rel1);

            List<Condition> cond2 = new List<Condition>();
            // The protocol's PROEXPCOD points to the file's EXPCODINT, and the delegation is
            // compared on both sides as well.
            cond2.Add(new Condition("DGTPROTOC.PROEXPCOD", "DGTEXPEDI.EXPCODINT"));
            cond2.Add(new Condition("DGTPROTOC.PRODELEGA", "DGTEXPEDI.EXPDELEGA"));
            Relation rel2 = new Relation("DGTPROTOC", "DGTEXPEDI", RelationType.EXISTE, cond2);
			this.RelationList.Add(rel2);

			// Three conditions tie a payment to its line. The first is this payment's HACCODID
			// against PAGLINHACID, the second is the payment number against PAGID, and the third
			// is the delegation.
			List<Condition> cond8 = new List<Condition>();
			cond8.Add(new Condition("DGTHACPRO.HACCODID", "DGTPAGLIN.PAGLINHACID"));
			// HACNUMERO is a string column while PAGID is compared as a number, so the cast is
			// done in SQL; a payment number that is not numeric just leaves the join empty.
			cond8.Add(new Condition(" TRY_CAST(DGTHACPRO.HACNUMERO AS INT)", "DGTPAGLIN.PAGID"));
			cond8.Add(new Condition("DGTHACPRO.HACDELEGA", "DGTPAGLIN.PAGDELEGA"));
			// EXISTE_O_NO keeps the payment even without a payment line, leaving ACargoELDEREL
			// empty in that case.
			Relation rel8 = new Relation("DGTHACPRO", "DGTPAGLIN", RelationType.EXISTE_O_NO, cond8);
			this.RelationList.Add(rel8);
		}

        /// <summary>
        /// Unlike the parameterless constructor, this one adds none of rel1, rel2 or rel8. Any
        /// relations on a deserialized instance come from SetSerializedValues or GenericModel, not
        /// from this code.
        /// </summary>
        public EntProtocoloHaciendaRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        #region Properties

        /// <summary>
        /// Delegacion is required, bounded by StringLengthValidator(3) and marked IsBranchProperty.
        /// The same value takes part in all three relations as HACDELEGA.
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
        /// CodigoProtocolo is required and numeric, and it is the key cond1 uses to find the
        /// protocol.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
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

        [DateFormatValidator]
        [DataMember]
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

        [DataMember]
        [DateFormatValidator]
        public Field FechaLimite
        {
            get
            {
                return _FechaLimite;
            }
            set
            {
                _FechaLimite = value;
            }
        }

        /// <summary>
        /// NumeroPago is only length-checked by StringLengthValidator(10). The TRY_CAST in the
        /// constructor is what compares it with the numeric PAGID.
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

        [DateFormatValidator]
        [DataMember]
        public Field FechaPresentacion
        {
            get
            {
                return _FechaPresentacion;
            }
            set
            {
                _FechaPresentacion = value;
            }
        }

        /// <summary>
        /// CodigoConcepto is a Decimal with a numeric check, whereas the notary row keeps its
        /// concept as a string limited to length 4.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoConcepto
        {
            get
            {
                return _CodigoConcepto;
            }
            set
            {
                _CodigoConcepto = value;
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

        [StringLengthValidator(20)]
        [DataMember]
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

        [DataMember]
        [IsNumericValidator]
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

        [StringLengthValidator(3)]
        [DataMember]
        public Field DelegacionExpediente
        {
            get
            {
                return _DelegacionExpediente;
            }
            set
            {
                _DelegacionExpediente = value;
            }
        }

        /// <summary>
        /// ACargoELDEREL is PAGCARGDG from DGTPAGLIN, so its value depends on rel8 finding a
        /// payment line.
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

        #endregion

        /// <summary>
        /// This is the write side of the SerializationInfo constructor, guarded by the same
        /// SerializationFormatter demand as the other rows.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialize(info, this);
		}

		#region Cast Method
		/// <summary>
		/// The direct cast throws InvalidCastException for any other GenericModel subtype, and it
		/// returns null for null.
		/// </summary>
		public new EntProtocoloHaciendaRequest CastBaseType(GenericModel o)
		{
			return (EntProtocoloHaciendaRequest)o;
		}

		/// <summary>
		/// An upcast needs no check, so the same reference is returned.
		/// </summary>
		public new GenericModel CastToBaseType(EntProtocoloHaciendaRequest o)
		{
			return o;
		}
		#endregion

	}

}
