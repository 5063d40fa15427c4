/*
 * Describes one collection line for the generic model layer. Each Field ties a DGTCOBLIN or
 * DGTCOBROS column to a DbType, a display label and flags. The constructor adds a left relation
 * from DGTCOBLIN to DGTCOBROS, so the DGTCOBROS-tagged fields can be filled in beside the line's
 * own columns. Plain int and string properties carry extra line data that no column is bound to
 * here. The class does its own ISerializable round trip through the base Serialize and
 * SetSerializedValues helpers, and it adds cast helpers to and from GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable()]
    [DataContract()]
    public class EntCobroLineaRequest : GenericModel
    {
        /// <summary>
        /// Each Field takes a column name, a DbType, the table it belongs to, a display label and
        /// four booleans whose meaning is set by Field. Only CodigoProvision, CodigoCobro and
        /// Delegacion pass any true flag.
        /// </summary>
        private Field _CodigoProvision = new Field("COBPRVID", DbType.Int32, "DGTCOBLIN", "Código Provisión", false,true, true, true);
        private Field _CodigoCobro = new Field("COBLINID", DbType.Int32, "DGTCOBLIN", "Código Cobro", false, true, false, true);
        private Field _CodigoExpediente = new Field("COBLINEXPID", DbType.Int32, "DGTCOBLIN", "Codigo Expediente", false, false, false, false);
        private Field _CodigoPagoLinea = new Field("COBLINPAG", DbType.Int32, "DGTCOBLIN", "Código Pago Línea", false, false, false, false);
        private Field _Cuenta = new Field("COBLINCTA", DbType.String, "DGTCOBLIN", "Cuenta", false, false, false, false);
        private Field _CuentaCargo = new Field("COBCTACAR", DbType.String, "DGTCOBLIN", "Cuenta Cargo", false, false, false, false);
        /// <summary>
        /// This column name is table-qualified, unlike its neighbours, because the relation built
        /// in the constructor also compares DGTCOBROS.COBDELEGA. The qualifier pins this field to
        /// the DGTCOBLIN copy of that column.
        /// </summary>
        private Field _Delegacion = new Field(string.Format("{0}.COBDELEGA",(object)"DGTCOBLIN"), DbType.String, "DGTCOBLIN", "Delegación", false, true, false, true);
        private Field _Descripcion = new Field("COBLINDES", DbType.String, "DGTCOBLIN", "Descripción", false, false, false, false);
        private Field _Expediente = new Field("COBLINEXP", DbType.String, "DGTCOBLIN", "Expediente", false, false, false, false);
        private Field _Fecha = new Field("COBLINFEC", DbType.Date, "DGTCOBLIN", "Fecha", false, false, false, false);
        private Field _Importe = new Field("COBLINTOT", DbType.Double, "DGTCOBLIN", "Importe", false, false, false, false);
        private Field _CodigoConcepto = new Field("COBLINCOC", DbType.Int32, "DGTCOBLIN", "Código Concepto", false, false, false, false);
        /// <summary>
        /// Fields tagged DGTCOBROS, from here through CodigoMetodoGen, can only be filled through
        /// the relation to DGTCOBROS. CodigoProcedencia is typed Decimal, while the other numeric
        /// codes are Int32 or Int16.
        /// </summary>
        private Field _CodigoProcedencia = new Field("COBCODPRO", DbType.Decimal, "DGTCOBROS", "Código Procedencia", false, false, false, false);
        private Field _CodigoEmpresa = new Field("COBCODEMP", DbType.Int32, "DGTCOBROS", "Código Empresa", false, false, false, false);
        private Field _CuentaCobro = new Field("COBCTABAN", DbType.String, "DGTCOBROS", "Cuenta Pago", false, false, false, false);
        private Field _CodigoMetodoGen = new Field("COBLINMET", DbType.Int16, "DGTCOBROS", "Código Metodo", false, false, false, false);
        /// <summary>
        /// This field is tagged DGTCOBLIN again, so it comes from the line table itself and not
        /// through the relation.
        /// </summary>
        private Field _LineaPagoRelacionada = new Field("COBLINCPA", DbType.Int32, "DGTCOBLIN", "Linea Pago Relacionada", false, false, false, false);

        /// <summary>
        /// These values are not Field objects and map to no column here. They start at 0 or an
        /// empty string, never null, until a caller sets them.
        /// </summary>
        private int _CodigoPagoGestionInmueble = 0;
        private string _CuentaLinea = "";
        private string _ConceptoLinea = "";
        private string _ConceptoLinea2 = "";
        private string _ConceptoLinea3 = "";
        private string _NombreLinea = "";
        private string _CIFLinea = "";

        /// <summary>
        /// Builds the join that lets the DGTCOBROS fields be read with each line. The field
        /// initializers have already run by the time this body executes.
        /// </summary>
        public EntCobroLineaRequest()
            : base()
        {
            // Define relations
            List<Condition> conditions;
            Relation tmpRelation;

            conditions = new List<Condition>();
            // Both conditions must match, so the link is on id and branch together. For example, a
            // line with COBLINID 42 and COBDELEGA "001" pairs only with the DGTCOBROS row that has
            // COBID 42 and COBDELEGA "001".
            conditions.Add(new Condition("DGTCOBLIN.COBLINID", "DGTCOBROS.COBID"));
            conditions.Add(new Condition("DGTCOBLIN.COBDELEGA", "DGTCOBROS.COBDELEGA"));
            // The relation is Left, with DGTCOBLIN on the driving side, so DGTCOBROS acts as the
            // optional side of the join.
            tmpRelation = new Relation("DGTCOBLIN", "DGTCOBROS", RelationType.Left, conditions);
            this.RelationList.Add(tmpRelation);
        }

        /// <summary>
        /// Serialization constructor called by the runtime formatter. It runs the base constructor
        /// first, then copies the stored values back into this instance's fields.
        /// </summary>
        protected EntCobroLineaRequest(SerializationInfo info, StreamingContext context) : base()
		{
			// Deserialize
			base.SetSerializedValues(info, this);
		}
		
        /// <summary>
        /// Numeric check only. Unlike CodigoCobro, this field carries no required-field attribute.
        /// </summary>
        [DataMember(), IsNumericValidator()]
        public Field CodigoProvision
        {
            get { return this._CodigoProvision; }
            set { this._CodigoProvision = value; }
        }

        /// <summary>
        /// CodigoCobro is the only property in this class marked both numeric and required.
        /// </summary>
        [DataMember()]
        [IsNumericValidator(), RequiredFieldValidator()]
        public Field CodigoCobro     
        {
            get { return this._CodigoCobro; }
            set { this._CodigoCobro = value; }
        }

        [DataMember(), IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }

        [DataMember(), IsNumericValidator()]
        public Field CodigoPagoLinea
        {
            get { return this._CodigoPagoLinea; }
            set { this._CodigoPagoLinea = value; }
        }

        [DataMember()]
        [StringLengthValidator(30)]
        public Field Cuenta
        {
            get { return this._Cuenta; }
            set { this._Cuenta = value; }
        }

        [DataMember()]
        [StringLengthValidator(30)]
        public Field CuentaCargo
        {
            get { return this._CuentaCargo; }
            set { this._CuentaCargo = value; }
        }

        /// <summary>
        /// Three-character branch code. IsBranchProperty marks it for the framework, on top of the
        /// length check.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3),IsBranchProperty()]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        [DataMember()]
        [StringLengthValidator(80)]
        public Field Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        [DataMember()]
        [StringLengthValidator(30)]
        public Field Expediente
        {
            get { return this._Expediente; }
            set { this._Expediente = value; }
        }

        [DataMember()]
        [DateFormatValidator()]
        public Field Fecha
        {
            get { return this._Fecha; }
            set { this._Fecha = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataMember()]
        public Field CodigoEmpresa
        {
            get { return this._CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }

        [DataMember()]
        public Field CuentaCobro
        {
            get { return this._CuentaCobro; }
            set { this._CuentaCobro = value; }
        }

        [DataMember(), IsNumericValidator()]
        public Field LineaPagoRelacionada
        {
            get { return this._LineaPagoRelacionada; }
            set { this._LineaPagoRelacionada = value; }
        }

        [DataMember(), IsNumericValidator()]
        public Field CodigoConcepto
        {
            get { return this._CodigoConcepto; }
            set { this._CodigoConcepto = value; }
        }

        [DataMember(), IsNumericValidator()]
        public Field CodigoMetodoGen
        {
            get { return this._CodigoMetodoGen; }
            set { this._CodigoMetodoGen = value; }
        }

        /// <summary>
        /// This property has no DataMember attribute, so a DataContractSerializer leaves it out.
        /// The other plain values below do carry the attribute.
        /// </summary>
        public int CodigoPagoGestionInmueble
        {
            get { return this._CodigoPagoGestionInmueble; }
            set { this._CodigoPagoGestionInmueble = value; }
        }

        /// <summary>
        /// Plain string carried with the request. No column name or validator is attached to it
        /// here.
        /// </summary>
        [DataMember()]
        public string CuentaLinea
        {
            get { return this._CuentaLinea; }
            set { this._CuentaLinea = value; }
        }

        [DataMember()]
        public string ConceptoLinea
        {
            get { return this._ConceptoLinea; }
            set { this._ConceptoLinea = value; }
        }

        [DataMember()]
        public string ConceptoLinea2
        {
            get { return this._ConceptoLinea2; }
            set { this._ConceptoLinea2 = value; }
        }

        [DataMember()]
        public string ConceptoLinea3
        {
            get { return this._ConceptoLinea3; }
            set { this._ConceptoLinea3 = value; }
        }

        [DataMember()]
        public string NombreLinea
        {
            get { return this._NombreLinea; }
            set { this._NombreLinea = value; }
        }

        [DataMember()]
        public string CIFLinea
        {
            get { return this._CIFLinea; }
            set { this._CIFLinea = value; }
        }

        /// <summary>
        /// Pairs with the protected serialization constructor. Serialize writes the values, and
        /// SetSerializedValues reads them back. The attribute demands serialization-formatter
        /// permission from callers.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialize(info, this);
		}
		
		/// <summary>
		/// Downcast with a direct cast. A null argument returns null, and a GenericModel of another
		/// type throws InvalidCastException.
		/// </summary>
		public EntCobroLineaRequest CastBaseType(GenericModel o)
		{
			return (EntCobroLineaRequest)o;
		}
		
		/// <summary>
		/// Upcast to the base model. It always succeeds because this class derives from
		/// GenericModel.
		/// </summary>
		public GenericModel CastToBaseType(EntCobroLineaRequest o)
		{
			return (GenericModel)o;
		}
		
	}
}
