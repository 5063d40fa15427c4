/*
 * Holds one row of the DGTCOBROS table as a serializable request object. Each column is a Field
 * instance that records the column name, DbType, table and display label. The public properties
 * expose those Field objects and carry validation attributes from Generic.Validation. Child lines
 * travel in LineasCobro. A group of plain string and int properties carries presenter and
 * ordering-party data that has no column here. Formatter serialization goes through the
 * GenericModel helpers called from the protected constructor and GetObjectData, while a
 * DataContractSerializer picks up the [DataMember] properties.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
#endregion

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    #region [ Patterns ]
    /// <summary>
    /// The class has both [Serializable] with a custom GetObjectData and [DataContract], so it can
    /// be written by the formatter path and by a DataContractSerializer. Only members marked
    /// [DataMember] take part in the contract path, so a new property needs that attribute to be
    /// sent.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCobroRequest : GenericModel
    {
        // Constructors
        public EntCobroRequest()
        { }
        /// <summary>
        /// The formatter calls this constructor for ISerializable types, and it pairs with
        /// GetObjectData. Both pass this instance to base helpers that read or write its values, so
        /// changes to one side need matching changes on the other.
        /// </summary>
        protected EntCobroRequest(SerializationInfo info, StreamingContext context)
        {
            // This body runs after the field initializers, so any Field the helper does not
            // overwrite keeps its freshly constructed default.
            this.SetSerializedValues(info, this);
        }

        // Fields
        Field _Codigo = new Field("COBID", DbType.Int32, "DGTCOBROS", "Código", false, true, true, true);
        /// <summary>
        /// Each Field names its DGTCOBROS column, a DbType and a display label, followed by four
        /// flags. Every column from here on passes false for all four, while the key COBID above
        /// and COBDELEGA pass true in some positions. A new column should copy the flag pattern of
        /// a similar existing one.
        /// </summary>
        Field _Contabilizado = new Field("COBCONTAB", DbType.Int32, "DGTCOBROS", "Contabilizado", false, false, false, false);
        Field _Cuenta = new Field("COBCTABAN", DbType.String, "DGTCOBROS", "Cuenta", false, false, false, false);
        /// <summary>
        /// COBDELEGA shares the second and fourth flags with COBID but not the third, and its
        /// property is the only one marked [IsBranchProperty].
        /// </summary>
        Field _Delegacion = new Field("COBDELEGA", DbType.String, "DGTCOBROS", "Delegación", false, true, false, true);
        Field _Descripcion = new Field("COBDESCRI", DbType.String, "DGTCOBROS", "Descripción", false, false, false, false);
        Field _Fecha = new Field("COBFECHA", DbType.Date, "DGTCOBROS", "Fecha", false, false, false, false);
        Field _FechaCreacion = new Field("COBFECCRE", DbType.Date, "DGTCOBROS", "Fecha Creación", false, false, false, false);
        Field _FechaVolcado = new Field("COBFECVOL", DbType.Date, "DGTCOBROS", "Fecha Volcado", false, false, false, false);
        /// <summary>
        /// Amounts are declared DbType.Double here, whereas EntFacturaModel uses decimal for its
        /// amounts.
        /// </summary>
        Field _Importe = new Field("COBTOTAL", DbType.Double, "DGTCOBROS", "Importe", false, false, false, false);
        Field _LineaAuxiliar = new Field("COBAUXLIN", DbType.String, "DGTCOBROS", "Línea Auxiliar", false, false, false, false);
        Field _LineaAuxiliarCuenta = new Field("COBAUXCTA", DbType.String, "DGTCOBROS", "Línea Auxiliar Cuenta", false, false, false, false);
        Field _LineaAuxiliarDebeHaber = new Field("COBAUXDXH", DbType.String, "DGTCOBROS", "Línea Auxiliar Debe Haber", false, false, false, false);
        Field _LineaAuxiliarDescripcion = new Field("COBAUXDES", DbType.String, "DGTCOBROS", "Línea Auxiliar Descripción", false, false, false, false);
        Field _LineaAuxiliarImporte = new Field("COBAUXIMP", DbType.Double, "DGTCOBROS", "Línea Auxiliar Importe", false, false, false, false);
        Field _ModoEdicion = new Field("COBEDIMOD", DbType.String, "DGTCOBROS", "Modo Edición", false, false, false, false);
        Field _Norma19Generada = new Field("COBGENN19", DbType.Int32, "DGTCOBROS", "Norma 19 Generada", false, false, false, false);
        Field _NormaTalon = new Field("COBNUMTAL", DbType.String, "DGTCOBROS", "Norma Talón", false, false, false, false);
        Field _UsuarioVolcado = new Field("COBUSUVOL", DbType.Int32, "DGTCOBROS", "Usuario Volcado", false, false, false, false);
        Field _VolcadoDesglosado = new Field("COBDESGLO", DbType.Int32, "DGTCOBROS", "Volcado Desglosado", false, false, false, false);
        Field _CodigoProcedencia = new Field("COBCODPRO", DbType.Int32, "DGTCOBROS", "Código Procedencia", false, false, false, false);
        Field _CodigoEmpresa = new Field("COBCODEMP", DbType.Int32, "DGTCOBROS", "Código Empresa", false, false, false, false);
        /// <summary>
        /// EsXRT, FacturaAgrupada, CodigoMetodoGen and CobroNoNavision are Int16 columns, and the
        /// other integer columns are Int32.
        /// </summary>
        Field _EsXRT = new Field("COBES_XRT", DbType.Int16, "DGTCOBROS", "Es XRT", false, false, false, false);
        Field _CodigoUsuarioCreacion = new Field("COBUSUCRE", DbType.Int32, "DGTCOBROS", "Usuario Creación", false, false, false, false);
        Field _FacturaAgrupada = new Field("COBFACAGR", DbType.Int16, "DGTCOBROS", "Factura Agrupada", false, false, false, false);
        Field _FicheroXRT = new Field("COBFICXRT", DbType.String, "DGTCOBROS", "Fichero XRT", false, false, false, false);
        Field _LineaAuxiliarCodigoExpediente = new Field("COBAUXCEX", DbType.Int32, "DGTCOBROS", "Código Expediente Línea Auxiliar", false, false, false, false);
        Field _LineaAuxiliarNumeroExpediente = new Field("COBAUXEXP", DbType.String, "DGTCOBROS", "Nº Expediente Línea Auxiliar", false, false, false, false);
        Field _CodigoMetodoGen = new Field("COBMETODO", DbType.Int16, "DGTCOBROS", "Código Metodo", false, false, false, false);
        Field _CobroNoNavision = new Field("COBNO_NAV", DbType.Int16, "DGTCOBROS", "Sin registro en Contabilidad", false, false, false, false);
        /// <summary>
        /// Child lines start as an empty list so callers can append without creating one first, and
        /// the public setter can replace the whole list.
        /// </summary>
        List<EntCobroLineaRequest> _LineasCobro = new List<EntCobroLineaRequest>();
        /// <summary>
        /// From here on the members are plain values with no Field wrapper, so they map to no
        /// DGTCOBROS column and carry no validators. The strings default to empty and the int to 0.
        /// </summary>
        int _GenerarSolFirmaN19Suplidos = 0;
        string _CIFPresentador = "";
        string _NombrePresentador = "";
        string _CuentaPresentador = "";
        string _CIFOrdenante = "";
        string _NombreOrdenante = "";
        string _CuentaOrdenante = "";

        // Attributtes & Proprieties
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field Contabilizado { get { return _Contabilizado; } set { _Contabilizado = value; } }
        /// <summary>
        /// Length limits differ between similar-looking properties: Cuenta allows 30 characters
        /// while LineaAuxiliarCuenta allows 10.
        /// </summary>
        [DataMember]
        [StringLengthValidator(30)]
        public Field Cuenta { get { return _Cuenta; } set { _Cuenta = value; } }
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember]
        [StringLengthValidator(80)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        [DataMember]
        [DateFormatValidator()]
        public Field Fecha { get { return _Fecha; } set { _Fecha = value; } }
        [DataMember]
        [DateFormatValidator()]
        public Field FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataMember]
        [DateFormatValidator()]
        public Field FechaVolcado { get { return _FechaVolcado; } set { _FechaVolcado = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field Importe { get { return _Importe; } set { _Importe = value; } }
        /// <summary>
        /// LineaAuxiliar and LineaAuxiliarDebeHaber are both limited to a single character.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field LineaAuxiliar { get { return _LineaAuxiliar; } set { _LineaAuxiliar = value; } }
        [DataMember]
        [StringLengthValidator(10)]
        public Field LineaAuxiliarCuenta { get { return _LineaAuxiliarCuenta; } set { _LineaAuxiliarCuenta = value; } }
        [DataMember]
        [StringLengthValidator(1)]
        public Field LineaAuxiliarDebeHaber { get { return _LineaAuxiliarDebeHaber; } set { _LineaAuxiliarDebeHaber = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        public Field LineaAuxiliarDescripcion { get { return _LineaAuxiliarDescripcion; } set { _LineaAuxiliarDescripcion = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field LineaAuxiliarImporte { get { return _LineaAuxiliarImporte; } set { _LineaAuxiliarImporte = value; } }
        [DataMember]
        [StringLengthValidator(20)]
        public Field ModoEdicion { get { return _ModoEdicion; } set { _ModoEdicion = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field Norma19Generada { get { return _Norma19Generada; } set { _Norma19Generada = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        public Field NormaTalon { get { return _NormaTalon; } set { _NormaTalon = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field UsuarioVolcado { get { return _UsuarioVolcado; } set { _UsuarioVolcado = value; } }
        /// <summary>
        /// The property is named VolcarCobroDesglosado, while its backing Field is
        /// _VolcadoDesglosado on column COBDESGLO. The data contract uses the property name, so
        /// renaming the property changes the serialized member.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field VolcarCobroDesglosado { get { return _VolcadoDesglosado; } set { _VolcadoDesglosado = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field EsXRT { get { return _EsXRT; } set { _EsXRT = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        public Field FicheroXRT { get { return _FicheroXRT; } set { _FicheroXRT = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field FacturaAgrupada { get { return _FacturaAgrupada; } set { _FacturaAgrupada = value; } }
        [DataMember]
        public List<EntCobroLineaRequest> LineasCobro { get { return _LineasCobro; } set { _LineasCobro = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioCreacion { get { return _CodigoUsuarioCreacion; } set { _CodigoUsuarioCreacion = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field LineaAuxiliarCodigoExpediente { get { return _LineaAuxiliarCodigoExpediente; } set { _LineaAuxiliarCodigoExpediente = value; } }
        [DataMember]
        [StringLengthValidator(20)]
        public Field LineaAuxiliarNumeroExpediente { get { return _LineaAuxiliarNumeroExpediente; } set { _LineaAuxiliarNumeroExpediente = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoMetodoGen { get { return _CodigoMetodoGen; } set { _CodigoMetodoGen = value; } }
        [DataMember]
        [IsNumericValidator()]
        public Field CobroNoNavision { get { return _CobroNoNavision; } set { _CobroNoNavision = value; } }
        [DataMember]
        public int GenerarSolFirmaN19Suplidos { get { return _GenerarSolFirmaN19Suplidos; } set { _GenerarSolFirmaN19Suplidos = value; } }
        /// <summary>
        /// The Presentador and Ordenante groups each carry a CIF, a name and an account. These
        /// values live only on this object and not in DGTCOBROS fields.
        /// </summary>
        [DataMember]
        public string CIFPresentador { get { return _CIFPresentador; } set { _CIFPresentador = value; } }
        [DataMember]
        public string NombrePresentador { get { return _NombrePresentador; } set { _NombrePresentador = value; } }
        [DataMember]
        public string CuentaPresentador { get { return _CuentaPresentador; } set { _CuentaPresentador = value; } }
        [DataMember]
        public string CIFOrdenante { get { return _CIFOrdenante; } set { _CIFOrdenante = value; } }
        [DataMember]
        public string NombreOrdenante { get { return _NombreOrdenante; } set { _NombreOrdenante = value; } }
        [DataMember]
        public string CuentaOrdenante { get { return _CuentaOrdenante; } set { _CuentaOrdenante = value; } }
        
        #region GetObjectData
		/// <summary>
		/// The attribute demands serialization-formatter permission from callers under code access
		/// security. The body hands the writing to the base Serialize helper, which is the
		/// counterpart of SetSerializedValues in the deserialization constructor.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }
        #endregion

        #region CastTypes
        /// <summary>
        /// Downcasts a GenericModel to this type. An instance of any other GenericModel subclass
        /// throws InvalidCastException, and null comes back as null.
        /// </summary>
        public EntCobroRequest CastBaseType(GenericModel o)
        {
            return (EntCobroRequest)o;
        }
        /// <summary>
        /// This is the upcast counterpart of CastBaseType: it changes only the static type and
        /// returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntCobroRequest o)
        {
            return o;
        }
        #endregion
    }
    #endregion

}
