/*
 * Models DGTFICEXT rows for the GenericModel framework. Each column is wrapped in a Field that
 * records its name, DbType, owning table and display label. The parameterless constructor
 * registers a left join to DGTFICVIN in the inherited RelationList, which is how the file name,
 * extension and id fields are reached. Validation attributes mark the delegation and the four
 * entity and file keys as required, while the invoice and tax fields carry none. Binary
 * serialization round-trips through GetObjectData and the (SerializationInfo, StreamingContext)
 * constructor, and a nested EntFicheroRequest travels along as Fichero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.Conversion;
using Generic.ModeledBusiness;
using Generic.TablaTextos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// [Serializable] is paired with a custom GetObjectData and serialization constructor, so
    /// binary serialization goes through the framework's Serialize/SetSerializedValues pair.
    /// [DataContract] uses only the DataMember properties.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntFicheroExtraRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field with all four boolean constructor flags true. The fourth flag
        /// is true on Codigo and on the five fields whose properties carry RequiredFieldValidator,
        /// and false on every other field.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Field("FICCODIGO", DbType.Int32, "DGTFICEXT", "Código", true, true, true, true);   
        /// <summary>
        /// Delegacion is the only field besides Codigo with the second flag set. It is also one of
        /// the two columns in the join to DGTFICVIN.
        /// </summary>
        private Generic.ModeledBusiness.Field _Delegacion = new Field("FICDELEGA", DbType.String, "DGTFICEXT", "Delegación", false, true, false, true);   
        private Generic.ModeledBusiness.Field _TipoEntidad = new Field("FICTIPENT", DbType.Int32, "DGTFICEXT", "Tipo Entidad", false, false, false, true);   
        private Generic.ModeledBusiness.Field _CodigoEntidad = new Field("FICCODENT", DbType.Int32, "DGTFICEXT", "Código Entidad", false, false, false, true);   
        private Generic.ModeledBusiness.Field _TipoFichero = new Field("FICTIPFIC", DbType.Int32, "DGTFICEXT", "Tipo Fichero", false, false, false, true);   
        /// <summary>
        /// CodigoFichero uses DbType.Decimal while the other code fields are Int32. It is the value
        /// matched against DGTFICVIN.FVICODINT in the join.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoFichero = new Field("FICCODFIC", DbType.Decimal, "DGTFICEXT", "Código Fichero", false, false, false, true);   
        private Generic.ModeledBusiness.Field _Fecha = new Field("FIC_FECHA", DbType.DateTime, "DGTFICEXT", "Fecha", false, false, false, false);   
        private Generic.ModeledBusiness.Field _CodigoUsuario = new Field("FICCODUSU", DbType.Int32, "DGTFICEXT", "Código Usuario", false, false, false, false);   
        private Generic.ModeledBusiness.Field _NumeroFactura = new Field("FICNUMFAC", DbType.String, "DGTFICEXT", "Número Factura", false, false, false, false);   
        private Generic.ModeledBusiness.Field _FechaEmision = new Field("FICFECEMI", DbType.DateTime, "DGTFICEXT", "Fecha Emisión", false, false, false, false);   
        /// <summary>
        /// Amounts and percentages use DbType.Decimal, which avoids binary floating-point rounding
        /// on money values.
        /// </summary>
        private Generic.ModeledBusiness.Field _BaseImponible = new Field("FICBASIMP", DbType.Decimal, "DGTFICEXT", "Base Imponible", false, false, false, false);   
        private Generic.ModeledBusiness.Field _BaseExenta = new Field("FICBASEXE", DbType.Decimal, "DGTFICEXT", "Base Exenta", false, false, false, false);   
        private Generic.ModeledBusiness.Field _BaseRetencion = new Field("FICBASRET", DbType.Decimal, "DGTFICEXT", "Base Retención", false, false, false, false);   
        private Generic.ModeledBusiness.Field _PorcentajeRentencion = new Field("FICPORRET", DbType.Decimal, "DGTFICEXT", "Porcentaje retención", false, false, false, false);   
        private Generic.ModeledBusiness.Field _NIFEmisor = new Field("FICNIFREG", DbType.String, "DGTFICEXT", "NIF Emisor", false, false, false, false);   
        private Generic.ModeledBusiness.Field _NombreEmisor = new Field("FICNOMREG", DbType.String, "DGTFICEXT", "Nombre Emisor", false, false, false, false);   
        private Generic.ModeledBusiness.Field _ImporteImpuesto = new Field("FICIVAIMP", DbType.Decimal, "DGTFICEXT", "Importe Impuesto", false, false, false, false);   
        private Generic.ModeledBusiness.Field _PorcentajeImpuesto = new Field("FICIVAPOR", DbType.Decimal, "DGTFICEXT", "Porcentaje Impuesto", false, false, false, false);   
        private Generic.ModeledBusiness.Field _ImporteRetencion = new Field("FICIMPRET", DbType.Decimal, "DGTFICEXT", "Importe Retención", false, false, false, false);   
        private Generic.ModeledBusiness.Field _TipoImpuesto = new Field("FICTIPIVA", DbType.String, "DGTFICEXT", "Tipo Impuesto", false, false, false, false);   
        private Generic.ModeledBusiness.Field _BaseExentaCorpme = new Field("FICBEXCOR", DbType.Decimal, "DGTFICEXT", "Base Exenta Corpme", false, false, false, false);
        //Extras
        private Generic.ModeledBusiness.Field _NombreFichero = new Field("FVINOMFIC", DbType.String, "DGTFICVIN", "Nombre Fichero", false, false, false, false);   
        /// <summary>
        /// These three fields belong to DGTFICVIN, not DGTFICEXT. Because the join is a left join,
        /// a DGTFICEXT row with no matching DGTFICVIN record yields no value for them.
        /// </summary>
        private Generic.ModeledBusiness.Field _ExtensionFichero = new Field("FVIEXTFIC", DbType.String, "DGTFICVIN", "Extensión Fichero", false, false, false, false);   
        private Generic.ModeledBusiness.Field _IdFichero = new Field("FVINOMBSB", DbType.String, "DGTFICVIN", "Id Fichero", false, false, false, false);
        /// <summary>
        /// Fichero starts as a new EntFicheroRequest, so it is not null on a fresh instance. No
        /// relation or condition here links it to the DGTFICEXT row.
        /// </summary>
        private EntFicheroRequest _Fichero = new EntFicheroRequest();

        public EntFicheroExtraRequest()
        {
            // The join needs both conditions. Matching on file code alone would pair a DGTFICEXT
            // row with DGTFICVIN rows from other delegations that happen to share the same code.
            var xConditions = new List<Condition>();
            xConditions.Add(new Condition("DGTFICEXT.FICCODFIC", "DGTFICVIN.FVICODINT"));
            xConditions.Add(new Condition("DGTFICEXT.FICDELEGA", "DGTFICVIN.FVIDELEGA"));
            // LeftJoin keeps DGTFICEXT rows that have no DGTFICVIN counterpart, which an inner
            // join would drop.
            var xRelation = new Relation("DGTFICEXT", "DGTFICVIN", RelationType.LeftJoin, xConditions);
            this.RelationList.Add(xRelation);

        }
        /// <summary>
        /// Field initializers also run for this constructor, so every field starts at its declared
        /// default before SetSerializedValues overwrites it. The DGTFICVIN relation added by the
        /// parameterless constructor is not added on this path.
        /// </summary>
        public EntFicheroExtraRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this); 
        }

        /// <summary>
        /// This is a plain downcast. It returns null for a null argument and throws
        /// InvalidCastException when o is a different GenericModel subtype.
        /// </summary>
        public EntFicheroExtraRequest CastBaseType(Generic.ModeledBusiness.GenericModel o)
        {
            return (EntFicheroExtraRequest)o;
        }

        /// <summary>
        /// This is an implicit upcast that returns the same instance; nothing is copied or
        /// converted.
        /// </summary>
        public Generic.ModeledBusiness.GenericModel CastToBaseType(EntFicheroExtraRequest o)
        {
            return o;
        }
        



        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Delegacion is both required and length-checked against 3. Since it is also a join
        /// column, a value with no equal FVIDELEGA in DGTFICVIN leaves the extra file fields empty.
        /// </summary>
        [DataMemberAttribute()]
        [IsBranchProperty]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        public Generic.ModeledBusiness.Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        /// <summary>
        /// CodigoEntidad and TipoEntidad are required and numeric, but they take no part in the
        /// join. They only identify which entity the file row belongs to.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoEntidad
        {
            get { return this._CodigoEntidad; }
            set { this._CodigoEntidad = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field TipoEntidad
        {
            get { return this._TipoEntidad; }
            set { this._TipoEntidad = value; }
        }

        /// <summary>
        /// CodigoFichero is required and numeric, and it supplies the file-code half of the
        /// DGTFICVIN join key.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoFichero
        {
            get { return this._CodigoFichero; }
            set { this._CodigoFichero = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field TipoFichero
        {
            get { return this._TipoFichero; }
            set { this._TipoFichero = value; }
        }

        /// <summary>
        /// Fecha has only a date-format check, so unlike the keys above it may be left empty.
        /// </summary>
        [DataMemberAttribute()]
        [DateFormatValidator]
        public Generic.ModeledBusiness.Field Fecha
        {
            get { return this._Fecha; }
            set { this._Fecha = value; }
        }

        [DataMemberAttribute()]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoUsuario
        {
            get { return this._CodigoUsuario; }
            set { this._CodigoUsuario = value; }
        }

        /// <summary>
        /// Fichero is a nested request rather than a Field, so it has no column or table of its own
        /// here and carries no validators.
        /// </summary>
        [DataMemberAttribute()]
        public EntFicheroRequest Fichero
        {
            get { return this._Fichero; }
            set { this._Fichero = value; }
        }

        /// <summary>
        /// Of the three DGTFICVIN extras, only NombreFichero has a length limit (255);
        /// ExtensionFichero and IdFichero have none.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(255)]
        public Generic.ModeledBusiness.Field NombreFichero
        {
            get { return this._NombreFichero; }
            set { this._NombreFichero = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ExtensionFichero
        {
            get { return this._ExtensionFichero; }
            set { this._ExtensionFichero = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field IdFichero
        {
            get { return this._IdFichero; }
            set { this._IdFichero = value; }
        }
        /// <summary>
        /// None of the properties from NumeroFactura to BaseExentaCorpme carries a validation
        /// attribute, so their values are stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field NumeroFactura
        {
            get { return this._NumeroFactura; }
            set { this._NumeroFactura = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaEmision
        {
            get { return this._FechaEmision; }
            set { this._FechaEmision = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field BaseImponible
        {
            get { return this._BaseImponible; }
            set { this._BaseImponible = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field BaseExenta
        {
            get { return this._BaseExenta; }
            set { this._BaseExenta = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field BaseRetencion
        {
            get { return this._BaseRetencion; }
            set { this._BaseRetencion = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field PorcentajeRentencion
        {
            get { return this._PorcentajeRentencion; }
            set { this._PorcentajeRentencion = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field NIFEmisor
        {
            get { return this._NIFEmisor; }
            set { this._NIFEmisor = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field NombreEmisor
        {
            get { return this._NombreEmisor; }
            set { this._NombreEmisor = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ImporteImpuesto
        {
            get { return this._ImporteImpuesto; }
            set { this._ImporteImpuesto = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field PorcentajeImpuesto
        {
            get { return this._PorcentajeImpuesto; }
            set { this._PorcentajeImpuesto = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ImporteRetencion
        {
            get { return this._ImporteRetencion; }
            set { this._ImporteRetencion = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field TipoImpuesto
        {
            get { return this._TipoImpuesto; }
            set { this._TipoImpuesto = value; }
        }

        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field BaseExentaCorpme
        {
            get { return this._BaseExentaCorpme; }
            set { this._BaseExentaCorpme = value; }
        }

        /// <summary>
        /// This pairs with the serialization constructor: base.Serialize writes this object's
        /// values into info, and SetSerializedValues reads them back. The two sides must therefore
        /// agree on which members travel.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }
    }
}
