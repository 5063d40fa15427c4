/*
 * Describes a query model centred on DGTFACREG. Each private Field binds a property to a column, a
 * DbType, the table that column belongs to and a label. The constructor chains DGTFACREG to
 * DGTREGPRO and DGTREGPRO to DGTPROTOC with inner joins, and left-joins DGTFACREG to DGTPAGLIN, so
 * one instance spans four tables. Every join also matches delegation columns, so
 * RegistroDelegacion and ProtocoloDelegacion equal Delegacion on every returned row, while
 * PagoDelegacion does so only when a payment line matched. Serialization runs through
 * SetSerializedValues in the serialization constructor and base.Serialize in GetObjectData.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloPagoRegistroRequest : GenericModel
    {


        /// <summary>
        /// Of the trailing flags, Codigo sets the last three, while CodigoProtocoloRegistro and
        /// Delegacion set only the second and fourth. The remaining four-flag fields pass all
        /// false.
        /// </summary>
        private Field _Codigo = new Field(
           "FACREGID",
           System.Data.DbType.Int32,
           "DGTFACREG",
           "Código",
           false,
           true,
           true,
           true);



        /// <summary>
        /// Table-qualified because REGCODINT also exists on DGTREGPRO in the first join. This is
        /// the DGTFACREG side, and that join makes it equal to DGTREGPRO.REGCODINT.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProtocoloRegistro = new Generic.ModeledBusiness.Field(
            "DGTFACREG.REGCODINT"       
         , System.Data.DbType.Int32
         , "DGTFACREG"
         , "Código Protocolo Registro"
         , false
         , true
         , false
         , true);


        private Generic.ModeledBusiness.Field _Delegacion = new Generic.ModeledBusiness.Field(
          "FACDELEGA"
        , System.Data.DbType.String
        , "DGTFACREG"
        , "Delegación"
        , false
        , true
        , false
        , true);

        private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field(
            "FACFECHA"
         , System.Data.DbType.DateTime
         , "DGTFACREG"
         , "Fecha" 
         , false
         , false
         , false
         , false);

        private Generic.ModeledBusiness.Field _Concepto = new Generic.ModeledBusiness.Field(
            "FACCONCEP"
            , System.Data.DbType.String
            , "DGTFACREG"
            , "Concepto"
            , false
            , false
            , false
            , false);

        private Generic.ModeledBusiness.Field _Importe = new Generic.ModeledBusiness.Field(
            "FACIMPORT"
          , System.Data.DbType.Double
          , "DGTFACREG"
          , "Importe" 
          , false
          , false
          , false
          , false);

        private Generic.ModeledBusiness.Field _NumeroPago = new Generic.ModeledBusiness.Field(
            "FACNUMERO"
        , System.Data.DbType.Int32
        , "DGTFACREG"
        , "Número"
        , false
        , false
        , false
        , false);

        /// <summary>
        /// ProtocoloNumero, ProtocoloDelegacion and CodigoExpediente come from DGTPROTOC, which is
        /// reached only through DGTREGPRO, so they depend on both inner joins succeeding.
        /// </summary>
        private Generic.ModeledBusiness.Field _ProtocoloNumero = new Generic.ModeledBusiness.Field(
           "PRONUMPRO"
        , System.Data.DbType.String
        , "DGTPROTOC"
        , "Número de Protocolo" 
        , false
        , false
        , false
        , false);


        private Generic.ModeledBusiness.Field _ProtocoloDelegacion = new Generic.ModeledBusiness.Field(
           "PRODELEGA"
        , System.Data.DbType.String
        , "DGTPROTOC"
        , "Delegación en Protocolo" 
        , false
        , false
        , false
        , false);

        private Generic.ModeledBusiness.Field _CodigoExpediente = new Generic.ModeledBusiness.Field(
            "PROEXPCOD"
        , System.Data.DbType.Int32
        , "DGTPROTOC"
        , "Código de Expediente en Protocolo"
        , false
        , false
        , false
        , false);


        /// <summary>
        /// Through the first join's delegation condition, this equals Delegacion on every returned
        /// row.
        /// </summary>
        private Generic.ModeledBusiness.Field _RegistroDelegacion = new Generic.ModeledBusiness.Field(
           "REGDELEGA"
        , System.Data.DbType.String
        , "DGTREGPRO"
        , "Delegación en Registro" 
        , false
        , false
        , false
        , false);

        /// <summary>
        /// Unlike the other fields, this uses a six-argument Field overload and passes six false
        /// values. Like CodigoProtocolo below, it names its table in the column string.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoRegistro = new Generic.ModeledBusiness.Field(
        "DGTREGPRO.REGCODREG"       
         , System.Data.DbType.Int32
         , "DGTREGPRO"
         , "Código de Registro"
         , false
         , false
         , false
         , false
         , false
         , false);

        /// <summary>
        /// This is DGTREGPRO's copy of PROCODINT, qualified because DGTPROTOC has the same column
        /// name in the second join; that join makes the two values equal.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProtocolo = new Generic.ModeledBusiness.Field(
           "DGTREGPRO.PROCODINT"
        , System.Data.DbType.Double
        , "DGTREGPRO"
        , "Código Protocolo en Registro" 
        , false
        , false
        , false
        , false);


        private Generic.ModeledBusiness.Field _RegistroNumero = new Generic.ModeledBusiness.Field(
           "PRONUMASI"
       , System.Data.DbType.String
       , "DGTREGPRO"
       , "Número de Registro"
       , false
       , false
       , false
       , false);

        /// <summary>
        /// Fields from here down to ACargoELDEREL are read from DGTPAGLIN through the left join.
        /// For a registry charge without a matching payment line, all six come back empty while the
        /// row itself is kept.
        /// </summary>
        private Generic.ModeledBusiness.Field _PagoDelegacion = new Generic.ModeledBusiness.Field(
          "PAGDELEGA"
       , System.Data.DbType.String
       , "DGTPAGLIN"
       , "Delegación en Pago"
       , false
       , false
       , false
       , false);

        /// <summary>
        /// By the third join, PAGID equals NumeroPago (FACNUMERO) whenever a payment line matched.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoPago = new Generic.ModeledBusiness.Field(
            "PAGID"
            , System.Data.DbType.Double
            , "DGTPAGLIN"
            , "ID Pago"
            , false
            , false
            , false
            , false);

        private Generic.ModeledBusiness.Field _CodigoPagoLinea = new Generic.ModeledBusiness.Field(
          "PAGLINID"
          , System.Data.DbType.Double
          , "DGTPAGLIN"
          , "ID Línea de Pago"
          , false
          , false
          , false
          , false);

        private Generic.ModeledBusiness.Field _PagoLineaDescripcion = new Generic.ModeledBusiness.Field(
          "PAGLINDES"
        , System.Data.DbType.String
        , "DGTPAGLIN"
        , "Descripción Línea de Pago"
        , false
        , false
        , false
        , false);

        private Generic.ModeledBusiness.Field _PagoLineaTotal = new Generic.ModeledBusiness.Field(
          "PAGLINTOT"
        , System.Data.DbType.Decimal
        , "DGTPAGLIN"
        , "Total Pago línea"
        , false
        , false
        , false
        , false);


        private Generic.ModeledBusiness.Field _ACargoELDEREL = new Generic.ModeledBusiness.Field(
            "PAGCARGDG"
          , System.Data.DbType.Int32
          , "DGTPAGLIN"
          , "A Cargo ELDEREL"
          , false
          , false
          , false
          , false);




        #region Relationes

        public EntProtocoloPagoRegistroRequest()
        {

            // First join: a DGTFACREG row links to its registry entry by REGCODINT within the same
            // delegation. Rows with no such entry are dropped, because the join is inner.
            List<Condition> relatedColumns = new List<Condition>();

            relatedColumns.Add(new Condition("DGTFACREG.REGCODINT", "DGTREGPRO.REGCODINT"));
            relatedColumns.Add(new Condition("DGTFACREG.FACDELEGA", "DGTREGPRO.REGDELEGA"));

            Relation rel1 = new Relation("DGTFACREG", "DGTREGPRO", RelationType.INNERJOIN, relatedColumns);

            this.RelationList.Add(rel1);



            // The second join starts from DGTREGPRO, which only the first join brings in, and
            // reaches DGTPROTOC by protocol code within the same delegation. A registry entry
            // without a protocol also drops the row.
            List<Condition> relatedColumns2 = new List<Condition>();

            relatedColumns2.Add(new Condition("DGTREGPRO.PROCODINT", "DGTPROTOC.PROCODINT"));
            relatedColumns2.Add(new Condition("DGTREGPRO.REGDELEGA", "DGTPROTOC.PRODELEGA"));
            Relation rel2 = new Relation("DGTREGPRO", "DGTPROTOC", RelationType.INNERJOIN, relatedColumns2);

            this.RelationList.Add(rel2);




            // All three conditions must hold. For example, a row with FACREGID 7, FACNUMERO 12 and
            // FACDELEGA "001" pairs only with a DGTPAGLIN row having PAGLINREGID 7, PAGID 12 and
            // PAGDELEGA "001"; without one, the row stays with empty payment columns.
            List<Condition> relatedColumns3 = new List<Condition>();
            relatedColumns3.Add(new Condition("DGTFACREG.FACREGID", "DGTPAGLIN.PAGLINREGID"));
            relatedColumns3.Add(new Condition("DGTFACREG.FACNUMERO", "DGTPAGLIN.PAGID"));
            relatedColumns3.Add(new Condition("DGTFACREG.FACDELEGA", "DGTPAGLIN.PAGDELEGA"));
            Relation rel3 = new Relation("DGTFACREG", "DGTPAGLIN", RelationType.LEFTJOIN, relatedColumns3);

            this.RelationList.Add(rel3);


        }
        #endregion




        /// <summary>
        /// Constructor de serialización
        /// </summary>
        public EntProtocoloPagoRegistroRequest(SerializationInfo info
                                            , StreamingContext context)
        {
            // Restores every Field from the SerializationInfo produced by GetObjectData; the two
            // must stay in step for a round trip.
            this.SetSerializedValues(info, this);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        /// <summary>
        /// Required and numeric; with Delegacion, it is the key the first join uses to find the
        /// registry entry.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator, Generic.Validation.IsNumericValidator]
        public Field CodigoProtocoloRegistro
        {
            get { return _CodigoProtocoloRegistro; }
            set { _CodigoProtocoloRegistro = value; }
        }

        /// <summary>
        /// Required branch property with a length limit of 3. Its column is used directly in the
        /// first and third joins, and via the equal REGDELEGA in the second.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(3), IsBranchProperty, Generic.Validation.RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        [DataMember]
        [Generic.Validation.DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }


        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field NumeroPago
        {
            get { return _NumeroPago; }
            set { _NumeroPago = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(20)]
        public Field ProtocoloNumero
        {
            get { return _ProtocoloNumero; }
            set { _ProtocoloNumero = value; }
        }


        [DataMember]
        [Generic.Validation.StringLengthValidator(3)]
        public Field ProtocoloDelegacion
        {
            get { return _ProtocoloDelegacion; }
            set { _ProtocoloDelegacion = value; }
        }


        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(3)]
        public Field RegistroDelegacion
        {
            get { return _RegistroDelegacion; }
            set { _RegistroDelegacion = value; }
        }

        /// <summary>
        /// Apart from Codigo, this is the only property here without a validation attribute.
        /// </summary>
        [DataMember]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(25)]
        public Field RegistroNumero
        {
            get { return _RegistroNumero; }
            set { _RegistroNumero = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(3)]
        public Field PagoDelegacion
        {
            get { return _PagoDelegacion; }
            set { _PagoDelegacion = value; }
        }


        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoPago
        {
            get { return _CodigoPago; }
            set { _CodigoPago = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoPagoLinea
        {
            get { return _CodigoPagoLinea; }
            set { _CodigoPagoLinea = value; }
        }


        [DataMember]
        [Generic.Validation.StringLengthValidator(80)]
        public Field PagoLineaDescripcion
        {
            get { return _PagoLineaDescripcion; }
            set { _PagoLineaDescripcion = value; }
        }


        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field PagoLineaTotal
        {
            get { return _PagoLineaTotal; }
            set { _PagoLineaTotal = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field ACargoELDEREL
        {
            get { return _ACargoELDEREL; }
            set { _ACargoELDEREL = value; }
        }



        /// <summary>
        /// Método obligatorio para la serialización
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the fields through the base; what it writes is what the serialization
            // constructor reads back.
            base.Serialize(info, this);
        }

        /// <summary>
        ///  Este método castea un objeto EntProtocoloPagoRegistroRequest de tipo GenericModel a su tipo propio
        /// </summary>

        public EntProtocoloPagoRegistroRequest CastBaseType(GenericModel o)
        {
            // Reference cast: null returns null, and a GenericModel of any other type throws
            // InvalidCastException. The current instance is not used.
            return ((EntProtocoloPagoRegistroRequest)o);
        }

        /// <summary>
        ///  Este método castea un objeto EntProtocoloPagoRegistroRequest de su tipo propio a GenericModel
        /// </summary>
        public GenericModel CastToBaseType(EntProtocoloPagoRegistroRequest o)
        {
            // Implicit upcast that returns the same reference, never a copy.
            return (o);
        }
    }
}
