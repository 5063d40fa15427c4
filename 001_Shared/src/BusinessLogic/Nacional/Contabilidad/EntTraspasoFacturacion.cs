/*
 * Describes one billing-transfer record of table DGTTRAFAC in two shapes that share no state.
 * EntTraspasoFacturacionModel is a plain data object. Each of its properties carries a
 * DataTableColumnAssignation attribute naming the TFA column it corresponds to.
 * EntTraspasoFacturacionRequest derives from GenericModel and exposes the same values as Field
 * objects. Each Field is built with the same column name, a DbType, the table and a display label,
 * and each property except Codigo is decorated with a validator attribute. The shared column names
 * are the only link between the two shapes, so data can move from one to the other by column.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad 
{
    /// <summary>
    /// The data contract serializer only serializes members marked DataMember, so the private
    /// backing fields travel only through their public properties.
    /// </summary>
    [DataContract]
    public class EntTraspasoFacturacionModel
    {
        /// <summary>
        /// Numeric fields start at 0 and strings at string.Empty, so a freshly built instance
        /// returns no null strings unless a caller assigns null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoEmpresa = 0;
        private int _Contabilizado = 0;

        /// <summary>
        /// Dates start at DateTime.MinValue instead of using a nullable type, so a date that was
        /// never set cannot be told apart from a stored DateTime.MinValue.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private string _CuentaOrigen = string.Empty;
        private string _CuentaDestino = string.Empty;
        private string _Descripcion = string.Empty;
        private decimal _ImporteTotal = 0;
        private int _UsuarioCreacion = 0;
        private int _UsuarioRegistroContabilidad = 0;
        private DateTime _FechaRegistroContabilidad = DateTime.MinValue;
        private int _Norma34Generada = 0;
        private int _EsXrt = 0;
        private string _FicheroXRT = string.Empty ;

        public EntTraspasoFacturacionModel()
        {
        }

        /// <summary>
        /// The column name in each DataTableColumnAssignation is the same string used by the
        /// matching Field in EntTraspasoFacturacionRequest, so keep both identical when renaming a
        /// column.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TFACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember, DataTableColumnAssignation("TFACODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        [DataMember, DataTableColumnAssignation("TFACONTAB")]
        public int Contabilizado
        {
            get { return _Contabilizado; }
            set { _Contabilizado = value; }
        }

        [DataMember, DataTableColumnAssignation("TFA_FECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAFECCRE")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember, DataTableColumnAssignation("TFACTAORI")]
        public string CuentaOrigen
        {
            get { return _CuentaOrigen; }
            set { _CuentaOrigen = value; }
        }
        [DataMember, DataTableColumnAssignation("TFACTADES")]
        public string CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }
        [DataMember, DataTableColumnAssignation("TFADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// The amount is a decimal, matching DbType.Decimal on the request side, so no binary
        /// floating-point rounding enters the total.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TFAIMPTOT")]
        public decimal ImporteTotal
        {
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAUSUCRE")]
        public int UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAUSUVOL")]
        public int UsuarioRegistroContabilidad
        {
            get { return _UsuarioRegistroContabilidad; }
            set { _UsuarioRegistroContabilidad = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAFECVOL")]
        public DateTime FechaRegistroContabilidad
        {
            get { return _FechaRegistroContabilidad; }
            set { _FechaRegistroContabilidad = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAGENN34")]
        public int Norma34Generada
        {
            get { return _Norma34Generada; }
            set { _Norma34Generada = value; }
        }
        [DataMember, DataTableColumnAssignation("TFAES_XRT")]
        public int EsXRT
        {
            get { return _EsXrt; }
            set { _EsXrt = value; }
        }
        /// <summary>
        /// FicheroXRT is the only string here whose request Field is limited to 50 characters
        /// together with Descripcion, while both account fields use 25.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TFAFICXRT")]
        public string FicheroXRT
        {
            get { return _FicheroXRT; }
            set { _FicheroXRT = value; }
        }
    }

    /// <summary>
    /// Holds each column as a Field object instead of a raw value, and every Field points at
    /// TipoTablaBD.DGTTRAFAC. The validation attributes sit on the public properties and not on the
    /// private fields.
    /// </summary>
    [DataContract]
    public class EntTraspasoFacturacionRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with ten arguments and with its first four booleans set
        /// to true. The meaning of those flags belongs to Field and is not spelled out in this
        /// class.
        /// </summary>
        private Field _codigo = new Field("TFACODIGO", DbType.Int32, TipoTablaBD.DGTTRAFAC, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The fourth boolean argument is true for Codigo and most fields. It is false for
        /// Contabilizado, UsuarioRegistroContabilidad, Norma34Generada, EsXRT and FicheroXRT.
        /// </summary>
        private Field _codigoEmpresa = new Field("TFACODEMP", DbType.Int32, TipoTablaBD.DGTTRAFAC, "Código Empresa", false, false, false, true);
        private Field _contabilizado = new Field("TFACONTAB", DbType.Int32, TipoTablaBD.DGTTRAFAC, "Contabilizado", false, false, false, false);

        private Field _fecha = new Field("TFA_FECHA", DbType.DateTime, TipoTablaBD.DGTTRAFAC, "Fecha", false, false, false, true);
        private Field _fechaCreacion = new Field("TFAFECCRE", DbType.DateTime, TipoTablaBD.DGTTRAFAC, "Fecha Creación", false, false, false, true);
        private Field _cuentaOrigen = new Field("TFACTAORI", DbType.String, TipoTablaBD.DGTTRAFAC, "Cuenta Origen", false, false, false, true);
        private Field _cuentaDestino = new Field("TFACTADES", DbType.String, TipoTablaBD.DGTTRAFAC, "Cuenta Destino", false, false, false, true);
        private Field _descripcion = new Field("TFADESCRI", DbType.String, TipoTablaBD.DGTTRAFAC, "Descripción", false, false, false, true);
        private Field _importeTotal = new Field("TFAIMPTOT", DbType.Decimal, TipoTablaBD.DGTTRAFAC, "Importe Total", false, false, false, true);
        private Field _usuarioCreacion = new Field("TFAUSUCRE", DbType.Int32, TipoTablaBD.DGTTRAFAC, "Usuario Creacion", false, false, false, true);
        private Field _usuarioRegistroContabilidad = new Field("TFAUSUVOL", DbType.Int32, TipoTablaBD.DGTTRAFAC, "Usuario Volcado", false, false, false, false);
        private Field _fechaRegistroContabilidad = new Field("TFAFECVOL", DbType.DateTime, TipoTablaBD.DGTTRAFAC, "Fecha Volcado", false, false, false, true);
        private Field _norma34Generada = new Field("TFAGENN34", DbType.Int16, TipoTablaBD.DGTTRAFAC, "Fecha", false, false, false, false);
        private Field _esXRT = new Field("TFAES_XRT", DbType.Int16, TipoTablaBD.DGTTRAFAC, "Fecha", false, false, false, false);
        private Field _ficheroXRT = new Field("TFAFICXRT", DbType.String, TipoTablaBD.DGTTRAFAC, "Fecha", false, false, false, false);

        /// <summary>
        /// Field initializers run before this empty constructor body, so every property already
        /// holds a Field object once construction ends.
        /// </summary>
        public EntTraspasoFacturacionRequest()
        {
        }

        /// <summary>
        /// Codigo carries no validator attribute, unlike every other property of this class.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        [DataMember, IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _codigoEmpresa; }
            set { _codigoEmpresa = value; }
        }
        [DataMember, IsNumericValidator]
        public Field Contabilizado
        {
            get { return _contabilizado; }
            set { _contabilizado = value; }
        }

        /// <summary>
        /// DateFormatValidator is applied to all three date columns: Fecha, FechaCreacion and
        /// FechaRegistroContabilidad.
        /// </summary>
        [DataMember, DateFormatValidator]
        public Field Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
        [DataMember, DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _fechaCreacion; }
            set { _fechaCreacion = value; }
        }
        /// <summary>
        /// Both account strings are given StringLengthValidator(25), while Descripcion and
        /// FicheroXRT are given 50.
        /// </summary>
        [DataMember, StringLengthValidator(25)]
        public Field CuentaOrigen
        {
            get { return _cuentaOrigen; }
            set { _cuentaOrigen = value; }
        }
        [DataMember, StringLengthValidator(25)]
        public Field CuentaDestino
        {
            get { return _cuentaDestino; }
            set { _cuentaDestino = value; }
        }
        [DataMember, StringLengthValidator(50)]
        public Field Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
        /// <summary>
        /// The monetary total gets the same IsNumericValidator as the integer columns, so any rule
        /// about decimal places is not expressed by this attribute.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field ImporteTotal
        {
            get { return _importeTotal; }
            set { _importeTotal = value; }
        }
        [DataMember, IsNumericValidator]
        public Field UsuarioCreacion
        {
            get { return _usuarioCreacion; }
            set { _usuarioCreacion = value; }
        }
        [DataMember, IsNumericValidator]
        public Field UsuarioRegistroContabilidad
        {
            get { return _usuarioRegistroContabilidad; }
            set { _usuarioRegistroContabilidad = value; }
        }
        [DataMember, DateFormatValidator]
        public Field FechaRegistroContabilidad
        {
            get { return _fechaRegistroContabilidad; }
            set { _fechaRegistroContabilidad = value; }
        }
        [DataMember, IsNumericValidator]
        public Field Norma34Generada
        {
            get { return _norma34Generada; }
            set { _norma34Generada = value; }
        }
        [DataMember, IsNumericValidator]
        public Field EsXRT
        {
            get { return _esXRT; }
            set { _esXRT = value; }
        }
        [DataMember, StringLengthValidator(50)]
        public Field FicheroXRT
        {
            get { return _ficheroXRT; }
            set { _ficheroXRT = value; }
        }
    }
}
