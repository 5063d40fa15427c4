/*
 * Describes the same DGTABONOS columns as EntAbonoModel, but each property holds a Field object
 * built from a column string, a DbType, the table name, a display label and four boolean flags,
 * with validation attributes on top. The class derives from GenericModel, which receives these
 * Field instances as its properties. Three fields, Delegacion, CodigoExpediente and NumeroFactura,
 * use the flag pattern false, true, false, true and carry RequiredFieldValidator; NuevaFactura is
 * also required but sets only the fourth flag; every other field sets all four flags false. Dates,
 * amounts and codes are typed through DbType, not through the C# property type, which is always
 * Field.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntAbonoRequest: GenericModel
    {
        /// <summary>
        /// Each instance gets its own Field objects from these initializers, so two requests never
        /// share a Field unless a setter assigns one.
        /// </summary>
        private Field _Delegacion = new Field("ABODELEGA", DbType.String, "DGTABONOS", "Delegación", false, true, false, true);
        private Field _CodigoExpediente = new Field("ABOEXPID", DbType.Int32, "DGTABONOS", "Código Expediente", false, true, false, true);
        private Field _NumeroFactura = new Field("ABONUMFAC", DbType.String, "DGTABONOS", "Número Factura", false, true, false, true);
        /// <summary>
        /// From here on the second and fourth flags are false, unlike the three fields above; keep
        /// this pattern in mind when adding a column, since the flags are positional and unnamed.
        /// </summary>
        private Field _NumeroExpediente = new Field("ABONUMEXP", DbType.String, "DGTABONOS", "Número Expediente", false, false, false, false);
        private Field _Fecha = new Field("ABOFECHA", DbType.DateTime, "DGTABONOS", "Fecha", false, false, false, false);
        private Field _Contabilizado = new Field("ABOCONTAB", DbType.Int32, "DGTABONOS", "Contabilizado", false, false, false, false);
        private Field _CuentaCliente = new Field("ABOCTACLI", DbType.String, "DGTABONOS", "Cuenta Cliente", false, false, false, false);
        private Field _CuentaIngreso = new Field("ABOCTAING", DbType.String, "DGTABONOS", "Cuenta Ingreso", false, false, false, false);
        private Field _ImporteBase = new Field("ABOBASE", DbType.Decimal, "DGTABONOS", "Importe Base", false, false, false, false);
        private Field _ImporteIVA = new Field("ABOIVA", DbType.Decimal, "DGTABONOS", "Importe IVA", false, false, false, false);
        private Field _ImporteTotal = new Field("ABOTOTAL", DbType.Decimal, "DGTABONOS", "Importe Total", false, false, false, false);
        /// <summary>
        /// Differs from its neighbours only in the fourth flag, which it shares with the first
        /// three fields.
        /// </summary>
        private Field _NuevaFactura = new Field("ABONEWFAC", DbType.String, "DGTABONOS", "Nueva Factura", false, false, false, true);
        private Field _NumeroAbono = new Field("ABONUMABO", DbType.String, "DGTABONOS", "Numero Abono", false, false, false, false);
        private Field _FechaCreacion = new Field("ABOFECCRE", DbType.DateTime, "DGTABONOS", "Fecha Creación", false, false, false, false);
        private Field _FechaVolcado = new Field("ABOFECVOL", DbType.DateTime, "DGTABONOS", "Fecha Volcado", false, false, false, false);
        /// <summary>
        /// Declared as DbType.Int32 while EntAbonoModel holds the same column as long, so a value
        /// above int range set on the model would not fit this Field's declared type.
        /// </summary>
        private Field _CodigoUsuarioCreacion = new Field("ABOUSUCRE", DbType.Int32, "DGTABONOS", "Código Usuario Creación", false, false, false, false);
        private Field _CodigoUsuarioVolcado = new Field("ABOUSUVOL", DbType.Int32, "DGTABONOS", "Código Usuario Volcado", false, false, false, false);
        private Field _CodigoFacturaAgrupada = new Field("ABOCODAGR", DbType.Int32, "DGTABONOS", "Código Factura Agrupada", false, false, false, false);
        private Field _PorcentajeIVA = new Field("ABOPORIVA", DbType.Decimal, "DGTABONOS", "Porcentaje de IVA", false, false, false, false);
        private Field _FechaEnvioBanco = new Field("ABOENVBAN", DbType.DateTime, "DGTABONOS", "Fecha Envío Banco", false, false, false, false);
        private Field _CodigoEmpresa = new Field("ABOCODEMP", DbType.Int32, "DGTABONOS", "Código Empresa", false, false, false, false);


        /// <summary>
        /// Only Delegacion carries IsBranchProperty; its length argument is 3, the smallest limit
        /// in the class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [RequiredFieldValidator]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Required and checked as numeric, matching the int CodigoExpediente on EntAbonoModel.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// Length argument 20 is shared by every invoice, expediente and abono number field in this
        /// class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        /// <summary>
        /// Dates use DateFormatValidator and none of them is required, so an empty date passes the
        /// required check here.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field Contabilizado { get { return _Contabilizado; } set { _Contabilizado = value; } }

        /// <summary>
        /// Both account fields share a length argument of 10, half that of the document number
        /// fields.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field CuentaCliente { get { return _CuentaCliente; } set { _CuentaCliente = value; } }

        [DataMember]
        [StringLengthValidator(10)]
        public Field CuentaIngreso { get { return _CuentaIngreso; } set { _CuentaIngreso = value; } }

        /// <summary>
        /// Amounts get only a numeric check; nothing here checks that base plus IVA equals the
        /// total.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteBase { get { return _ImporteBase; } set { _ImporteBase = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field ImporteIVA { get { return _ImporteIVA; } set { _ImporteIVA = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field ImporteTotal { get { return _ImporteTotal; } set { _ImporteTotal = value; } }

        /// <summary>
        /// Required although its Field flags differ from the other three required fields.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field NuevaFactura { get { return _NuevaFactura; } set { _NuevaFactura = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroAbono { get { return _NumeroAbono; } set { _NumeroAbono = value; } }

        [DataMember]
        [DateFormatValidator]
        public Field FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }

        /// <summary>
        /// Declared before FechaVolcado, in a different order from the backing fields, which has no
        /// effect on the Field definitions themselves.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioCreacion { get { return _CodigoUsuarioCreacion; } set { _CodigoUsuarioCreacion = value; } }

        [DataMember]
        [DateFormatValidator]
        public Field FechaVolcado { get { return _FechaVolcado; } set { _FechaVolcado = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioVolcado { get { return _CodigoUsuarioVolcado; } set { _CodigoUsuarioVolcado = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoFacturaAgrupada { get { return _CodigoFacturaAgrupada; } set { _CodigoFacturaAgrupada = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeIVA { get { return _PorcentajeIVA; } set { _PorcentajeIVA = value; } }

        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioBanco { get { return _FechaEnvioBanco; } set { _FechaEnvioBanco = value; } }

        /// <summary>
        /// CodigoEmpresa is numeric but not required, so a request can validate without a company
        /// code.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
    }
}
