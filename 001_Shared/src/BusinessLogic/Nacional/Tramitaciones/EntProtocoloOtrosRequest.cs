/*
 * Describes a query model over the DGTOTRPRO table and the tables joined to it. Each private Field
 * binds one property to a column, a DbType, the table that column belongs to and a label. The
 * constructor records how the tables connect: DGTOTRPRO is inner-joined to DGTPROTOC, DGTPROTOC to
 * DGTEXPEDI, and DGTOTRPRO is left-joined to DGTPAGLIN, so one instance carries columns from all
 * four tables. Every join condition also matches the delegation columns, so rows are only linked
 * within one delegation. Values are written through base.Serialize in GetObjectData and read back
 * through SetSerializedValues in the serialization constructor.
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
    public class EntProtocoloOtrosRequest : GenericModel
    {

        /// <summary>
        /// Of the four trailing flags, Codigo sets all of them, Delegacion and CodigoProtocolo set
        /// only the second and fourth, and every other field here passes four false values; keep
        /// that pattern in mind when adding a field.
        /// </summary>
        private Field _Codigo = new Field(
           "OTRCODID",
           System.Data.DbType.Int32,
           "DGTOTRPRO",
           "Código",
           true,
           true,
           true,
           true);

        private Field _Delegacion = new Field(
          "OTRDELEGA",
         System.Data.DbType.String,
         "DGTOTRPRO",
         "Delegación",
         false,
         true,
         false,
         true);

        /// <summary>
        /// The column name carries its table prefix because the join conditions show PROCODINT on
        /// both DGTOTRPRO and DGTPROTOC. This is the DGTOTRPRO copy, and through the first join it
        /// equals the protocol's PROCODINT on every returned row.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProtocolo = new Generic.ModeledBusiness.Field(
            "DGTOTRPRO.PROCODINT"       
         , System.Data.DbType.Int32
         , "DGTOTRPRO"
         , "Código Protocolo"
         , false
         , true
         , false
         , true);

        private Generic.ModeledBusiness.Field _Importe = new Generic.ModeledBusiness.Field(
           "OTRIMPORT"
         , System.Data.DbType.Double
         , "DGTOTRPRO"
         , "Importe"
         , false
         , false
         , false
         , false);

        private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field(
           "OTRFECCON"
        , System.Data.DbType.DateTime
        , "DGTOTRPRO"
        , "Fecha Consolidación"
        , false
        , false
        , false
        , false);

        private Generic.ModeledBusiness.Field _Concepto = new Generic.ModeledBusiness.Field(
            "OTRCONCEP"
           , System.Data.DbType.String
           , "DGTOTRPRO"
           , "Concepto"
           , false
           , false
           , false
           , false);

        private Generic.ModeledBusiness.Field _NumeroPago = new Generic.ModeledBusiness.Field(
           "OTRNUMERO"
          , System.Data.DbType.String
          , "DGTOTRPRO"
          , "Numero"
          , false
          , false
          , false
          , false);

        /// <summary>
        /// NumeroProtocolo, NumeroExpediente and CodigoExpediente are read from DGTPROTOC and
        /// DGTEXPEDI, not from DGTOTRPRO, so their values depend on the inner joins set up in the
        /// constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _NumeroProtocolo = new Generic.ModeledBusiness.Field(
           "PRONUMPRO"
          , System.Data.DbType.String
          , "DGTPROTOC"
          , "Número de Protocolo"
          , false
          , false
          , false
          , false);

        private Generic.ModeledBusiness.Field _NumeroExpediente = new Generic.ModeledBusiness.Field(
          "EXPNUMEXP"
         , System.Data.DbType.String
         , "DGTEXPEDI"
         , "Número de Expediente"
         , false
         , false
         , false
         , false);

        /// <summary>
        /// By the second join condition this equals DGTPROTOC.PROEXPCOD of the row's protocol on
        /// every returned row.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoExpediente = new Generic.ModeledBusiness.Field(
         "EXPCODINT"
        , System.Data.DbType.Int32
        , "DGTEXPEDI"
        , "Código de Expediente"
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

        /// <summary>
        /// Constructor
        /// </summary>
        public EntProtocoloOtrosRequest()
        {
  
            // First join: a charge row matches a protocol only when both the protocol code and the
            // delegation are equal, so the same protocol code in another delegation never joins. A
            // charge with no such protocol is dropped, because the join is inner.
            List<Condition> relatedColumns = new List<Condition>();
            // PROCODINT
            relatedColumns.Add(new Condition("DGTOTRPRO.PROCODINT", "DGTPROTOC.PROCODINT"));
            relatedColumns.Add(new Condition("DGTOTRPRO.OTRDELEGA", "DGTPROTOC.PRODELEGA"));

            Relation rel1 = new Relation("DGTOTRPRO", "DGTPROTOC", RelationType.INNERJOIN, relatedColumns);

            this.RelationList.Add(rel1);



            // The second join starts from DGTPROTOC, which only the first join brings in. Because
            // this join is also inner, a charge whose protocol has no expediente in the same
            // delegation is left out of the result.
            List<Condition> relatedColumns2 = new List<Condition>();
            
            relatedColumns2.Add(new Condition("DGTPROTOC.PROEXPCOD", "DGTEXPEDI.EXPCODINT"));
            relatedColumns2.Add(new Condition("DGTPROTOC.PRODELEGA", "DGTEXPEDI.EXPDELEGA"));

            Relation rel2 = new Relation("DGTPROTOC", "DGTEXPEDI", RelationType.INNERJOIN, relatedColumns2);

            this.RelationList.Add(rel2);




            // All three columns must match. For example, a charge with OTRCODID 5, OTRNUMERO "12"
            // and OTRDELEGA "001" pairs only with a DGTPAGLIN row having PAGLINOTRID 5, PAGID 12
            // and PAGDELEGA "001".
            List<Condition> relatedColumns3 = new List<Condition>();
            relatedColumns3.Add(new Condition("DGTOTRPRO.OTRCODID", "DGTPAGLIN.PAGLINOTRID"));
            relatedColumns3.Add(new Condition("DGTOTRPRO.OTRNUMERO", "DGTPAGLIN.PAGID"));
            relatedColumns3.Add(new Condition("DGTOTRPRO.OTRDELEGA", "DGTPAGLIN.PAGDELEGA"));

            // Left join keeps charges that have no payment line; ACargoELDEREL then comes back
            // empty for them.
            Relation rel3 = new Relation("DGTOTRPRO", "DGTPAGLIN", RelationType.LEFTJOIN, relatedColumns3);

            this.RelationList.Add(rel3);


        }
        #endregion




        /// <summary>
        /// Constructor de serialización
        /// </summary>
        protected EntProtocoloOtrosRequest(SerializationInfo info, StreamingContext context)
        
        {
            // Fills the fields back from the SerializationInfo written by GetObjectData; the two
            // must stay in step for a round trip to restore every Field.
            this.SetSerializedValues(info, this);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required branch property with a length limit of 3; its column is part of all three join
        /// conditions in the constructor.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(3), IsBranchProperty, Generic.Validation.RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Required and numeric; together with Delegacion it is what the first join uses to tie the
        /// charge to its protocol.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator, Generic.Validation.IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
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
        [Generic.Validation.StringLengthValidator(100)]
        public Field NumeroPago
        {
            get { return _NumeroPago; }
            set { _NumeroPago = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(20)]
        public Field NumeroProtocolo
        {
            get { return _NumeroProtocolo; }
            set { _NumeroProtocolo = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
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
            // Writes this instance's fields through the base; this is what the serialization
            // constructor reads back.
            base.Serialize(info, this);
        }

        /// <summary>
        ///  Este método castea un objeto EntProtocoloOtrosRequest de tipo GenericModel a su tipo propio
        /// </summary>

        public EntProtocoloOtrosRequest CastBaseType(GenericModel o)
        {
            // Plain reference cast: a null argument returns null, and a GenericModel of any other
            // type throws InvalidCastException. The current instance is not used.
            return ((EntProtocoloOtrosRequest)o);
        }

        /// <summary>
        ///  Este método castea un objeto EntProtocoloOtrosRequest de su tipo propio a GenericModel
        /// </summary>
        public GenericModel CastToBaseType(EntProtocoloOtrosRequest o)
        {
            // Implicit upcast that returns the same reference, never a copy.
            return (o);
        }
    }
}
