/*
 * Holds one payment record of table DGTPAGOS as a serializable request object. Most values are
 * Generic.ModeledBusiness.Field instances, each built with a column name, a DbType, the table
 * name, a display label and four boolean flags, so every column carries its own metadata. A second
 * group of plain string, int and byte[] members holds values with no column descriptor, and
 * LineasPago holds the child EntPagoLineaRequest objects. The properties only hand out and replace
 * these instances; the validator attributes are declarations, and this class does no checking of
 * its own. Serialization runs through GetObjectData calling Serialize, and deserialization through
 * the (SerializationInfo, StreamingContext) constructor calling SetSerializedValues, so the two
 * must stay paired.
 */
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// With DataContractAttribute, members take part in data-contract serialization only if they
    /// carry DataMemberAttribute. Every public property below has it, so a new property left
    /// without it would be dropped from that serialization.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntPagoRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// These are instance field initializers, so each EntPagoRequest gets its own Field objects
        /// and setting a value on one request never affects another. Codigo is the only column
        /// built with the flag pattern false, true, true, true; every other Field here passes four
        /// false flags except Delegacion.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("PAGID", System.Data.DbType.Int32, "DGTPAGOS", "Código", false, true, true, true);

        /// <summary>
        /// The family and type codes for destinatario and forma de pago come in pairs
        /// (PAGFAMDES/PAGCODDES and PAGFAMTIP/PAGCODTIP). Their properties declare length limits of
        /// 2 for the family codes and 4 for the type codes.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoFamiliaDestinatario = new Generic.ModeledBusiness.Field("PAGFAMDES", System.Data.DbType.String, "DGTPAGOS", "Código Familia Destinatario", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoFamiliaFormaPago = new Generic.ModeledBusiness.Field("PAGFAMTIP", System.Data.DbType.String, "DGTPAGOS", "Código Familia Forma Pago", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoTipoDestinatario = new Generic.ModeledBusiness.Field("PAGCODDES", System.Data.DbType.String, "DGTPAGOS", "Código Tipo Destinatario", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoTipoFormaPago = new Generic.ModeledBusiness.Field("PAGCODTIP", System.Data.DbType.String, "DGTPAGOS", "Código Tipo Forma Pago", false, false, false, false);

        /// <summary>
        /// Compartida and Contabilizado are stored as Int32 rather than as a boolean DbType, so any
        /// code that reads them must treat them as integers.
        /// </summary>
        private Generic.ModeledBusiness.Field _Compartida = new Generic.ModeledBusiness.Field("PAGES_COM", System.Data.DbType.Int32, "DGTPAGOS", "Compartida", false, false, false, false);

        private Generic.ModeledBusiness.Field _Contabilizado = new Generic.ModeledBusiness.Field("PAGCONTAB", System.Data.DbType.Int32, "DGTPAGOS", "Contabilizado", false, false, false, false);

        /// <summary>
        /// CuentaBancaria is a String column; its property declares a length limit of 30.
        /// </summary>
        private Generic.ModeledBusiness.Field _CuentaBancaria = new Generic.ModeledBusiness.Field("PAGCTABAN", System.Data.DbType.String, "DGTPAGOS", "Cuenta Bancaria", false, false, false, false);

        /// <summary>
        /// Delegacion is the second column with non-default flags (false, true, false, true), and
        /// its property is the only one marked IsBranchProperty. Changing either the flags or the
        /// attribute changes how this column differs from the rest.
        /// </summary>
        private Generic.ModeledBusiness.Field _Delegacion = new Generic.ModeledBusiness.Field("PAGDELEGA", System.Data.DbType.String, "DGTPAGOS", "Delegación", false, true, false, true);

        private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("PAGDES", System.Data.DbType.String, "DGTPAGOS", "Descripción", false, false, false, false);

        private Generic.ModeledBusiness.Field _DestinatarioTalon = new Generic.ModeledBusiness.Field("PAGTALDES", System.Data.DbType.String, "DGTPAGOS", "Destinatario Talón", false, false, false, false);

        /// <summary>
        /// The six columns from PAGFECHA to PAGFECVOL are all DbType.DateTime, and their properties
        /// all carry DateFormatValidator.
        /// </summary>
        private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field("PAGFECHA", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaCreacion = new Generic.ModeledBusiness.Field("PAGFECCRE", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Creación", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaPresentacion = new Generic.ModeledBusiness.Field("PAGFECPRE", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Presentación", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaRecogida = new Generic.ModeledBusiness.Field("PAGFERECO", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Recogida", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaTraspaso = new Generic.ModeledBusiness.Field("PAGFECTRA", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Traspaso", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaVolcado = new Generic.ModeledBusiness.Field("PAGFECVOL", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Volacado", false, false, false, false);

        /// <summary>
        /// Importe is the only top-level amount and uses DbType.Decimal; LineaAuxiliarImporte below
        /// is the other Decimal column.
        /// </summary>
        private Generic.ModeledBusiness.Field _Importe = new Generic.ModeledBusiness.Field("PAGTOT", System.Data.DbType.Decimal, "DGTPAGOS", "Importe", false, false, false, false);

        /// <summary>
        /// The seven PAGAUX* columns form one auxiliary line stored flat on the payment row: a
        /// marker, account, debe/haber indicator, description, amount and the expediente code and
        /// number.
        /// </summary>
        private Generic.ModeledBusiness.Field _LineaAuxiliar = new Generic.ModeledBusiness.Field("PAGAUXLIN", System.Data.DbType.String, "DGTPAGOS", "Linea Auxiliar", false, false, false, false);

        private Generic.ModeledBusiness.Field _LineaAuxiliarCuenta = new Generic.ModeledBusiness.Field("PAGAUXCTA", System.Data.DbType.String, "DGTPAGOS", "Linea Auxiliar Cuenta", false, false, false, false);

        /// <summary>
        /// The debe/haber indicator is a String column whose property declares a length limit of 1,
        /// so it holds a single character code.
        /// </summary>
        private Generic.ModeledBusiness.Field _LineaAuxiliarDebeHaber = new Generic.ModeledBusiness.Field("PAGAUXDXH", System.Data.DbType.String, "DGTPAGOS", "Linea Auxiliar Debe Haber", false, false, false, false);

        private Generic.ModeledBusiness.Field _LineaAuxiliarDescripcion = new Generic.ModeledBusiness.Field("PAGAUXDES", System.Data.DbType.String, "DGTPAGOS", "Linea Auxiliar Descripción", false, false, false, false);

        private Generic.ModeledBusiness.Field _LineaAuxiliarImporte = new Generic.ModeledBusiness.Field("PAGAUXIMP", System.Data.DbType.Decimal, "DGTPAGOS", "Linea Auxiliar Importe", false, false, false, false);

        /// <summary>
        /// The expediente appears twice: PAGAUXCEX as an Int32 code and PAGAUXEXP as a String
        /// number with a declared limit of 20.
        /// </summary>
        private Generic.ModeledBusiness.Field _LineaAuxiliarCodigoExpediente = new Generic.ModeledBusiness.Field("PAGAUXCEX", System.Data.DbType.Int32, "DGTPAGOS", "Linea Auxiliar Codigo Expediente", false, false, false, false);

        private Generic.ModeledBusiness.Field _LineaAuxiliarNumeroExpediente = new Generic.ModeledBusiness.Field("PAGAUXEXP", System.Data.DbType.String, "DGTPAGOS", "Linea Auxiliar Nº Expediente", false, false, false, false);

        /// <summary>
        /// The list starts empty rather than null, so callers can add lines right after
        /// construction. The LineasPago setter can still replace it with null.
        /// </summary>
        private System.Collections.Generic.List<EntPagoLineaRequest> _LineasPago = new System.Collections.Generic.List<EntPagoLineaRequest>();

        private Generic.ModeledBusiness.Field _ModoEdicion = new Generic.ModeledBusiness.Field("PAGEDIMOD", System.Data.DbType.String, "DGTPAGOS", "Modo Edición", false, false, false, false);

        /// <summary>
        /// Norma34Generada, Telematico, TraspasoSif, VolcadoDesglosado, EsXRT and Compensacion are
        /// all stored as Int32 columns.
        /// </summary>
        private Generic.ModeledBusiness.Field _Norma34Generada = new Generic.ModeledBusiness.Field("PAGGENN34", System.Data.DbType.Int32, "DGTPAGOS", "Norma 34 Generada", false, false, false, false);

        /// <summary>
        /// Notificado is a DateTime column, not an Int32 like the other status columns near it, so
        /// its property carries DateFormatValidator.
        /// </summary>
        private Generic.ModeledBusiness.Field _Notificado = new Generic.ModeledBusiness.Field("PAGNOTIFI", System.Data.DbType.DateTime, "DGTPAGOS", "Notificado", false, false, false, false);

        private Generic.ModeledBusiness.Field _NumeroTalon = new Generic.ModeledBusiness.Field("PAGNUMTAL", System.Data.DbType.Int32, "DGTPAGOS", "Numero Talón", false, false, false, false);

        private Generic.ModeledBusiness.Field _Telematico = new Generic.ModeledBusiness.Field("PAGTELEMA", System.Data.DbType.Int32, "DGTPAGOS", "Telemático", false, false, false, false);

        private Generic.ModeledBusiness.Field _TraspasoSif = new Generic.ModeledBusiness.Field("PAGTRASIF", System.Data.DbType.Int32, "DGTPAGOS", "Traspaso Sif", false, false, false, false);

        private Generic.ModeledBusiness.Field _UsuarioTalon = new Generic.ModeledBusiness.Field("PAGTALUSR", System.Data.DbType.String, "DGTPAGOS", "Usuario Talón", false, false, false, false);

        /// <summary>
        /// UsuarioVolcado is an Int32 column, while UsuarioTalon above is a String with a declared
        /// limit of 50, so the two user columns take different value types.
        /// </summary>
        private Generic.ModeledBusiness.Field _UsuarioVolcado = new Generic.ModeledBusiness.Field("PAGUSUVOL", System.Data.DbType.Int32, "DGTPAGOS", "Usuario Volcado", false, false, false, false);

        private Generic.ModeledBusiness.Field _VolcadoDesglosado = new Generic.ModeledBusiness.Field("PAGDESGLO", System.Data.DbType.Int32, "DGTPAGOS", "Volcado Desglosado", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoProcedencia = new Generic.ModeledBusiness.Field("PAGCODPRO", System.Data.DbType.Int32, "DGTPAGOS", "Código Procedencia", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoEmpresa = new Generic.ModeledBusiness.Field("PAGCODEMP", System.Data.DbType.Int32, "DGTPAGOS", "Código Procedencia", false, false, false, false);

        private Generic.ModeledBusiness.Field _Compensacion = new Generic.ModeledBusiness.Field("PAGES_CMP", System.Data.DbType.Int32, "DGTPAGOS", "Compensación", false, false, false, false);

        private Generic.ModeledBusiness.Field _EsXRT = new Generic.ModeledBusiness.Field("PAGES_XRT", System.Data.DbType.Int32, "DGTPAGOS", "Es XRT", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoUsuarioCreacion = new Generic.ModeledBusiness.Field("PAGUSUCRE", System.Data.DbType.Int32, "DGTPAGOS", "Usuario Creación", false, false, false, false);

        private Generic.ModeledBusiness.Field _FicheroXRT = new Generic.ModeledBusiness.Field("PAGFICXRT", System.Data.DbType.String, "DGTPAGOS", "Fichero XRT", false, false, false, false);

        /// <summary>
        /// PagoAdelantado and PagoNoNavision are the only Int16 columns; readers and writers must
        /// use short-sized values for them.
        /// </summary>
        private Generic.ModeledBusiness.Field _PagoAdelantado = new Generic.ModeledBusiness.Field("PAGADELAN", System.Data.DbType.Int16, "DGTPAGOS", "Pago Adelantado", false, false, false, false);

        private Generic.ModeledBusiness.Field _PagoNoNavision = new Generic.ModeledBusiness.Field("PAGNO_NAV", System.Data.DbType.Int16, "DGTPAGOS", "Sin registro en Contabilidad", false, false, false, false);

        private Generic.ModeledBusiness.Field _IdObjetoNOA = new Generic.ModeledBusiness.Field("PAGID_NOA", System.Data.DbType.Int32, "DGTPAGOS", "Id Objeto NOA", false, false, false, false);

        private Generic.ModeledBusiness.Field _FechaEnvioNOA = new Generic.ModeledBusiness.Field("PAGFENNOA", System.Data.DbType.DateTime, "DGTPAGOS", "Fecha Volacado", false, false, false, false);

        /// <summary>
        /// CodigoSolicitudPago and CodigoTrBanSolPago are Int32 identifiers stored on the payment
        /// row.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoSolicitudPago = new Generic.ModeledBusiness.Field("PAGIDSOPG", System.Data.DbType.Int32, "DGTPAGOS", "Código Solicitud Pago", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoTrBanSolPago = new Generic.ModeledBusiness.Field("PAGIDTRSP", System.Data.DbType.Int32, "DGTPAGOS", "Código Tr. Bancario Sol. Pago", false, false, false, false);

        /// <summary>
        /// PAGNEWDES, PAGSUBTMO and PAGCODMET form the Gen group together with the plain
        /// CodigoTipoMovimientoGen string below. That string has no Field and no column of its own
        /// here.
        /// </summary>
        private Generic.ModeledBusiness.Field _DescripcionGen = new Generic.ModeledBusiness.Field("PAGNEWDES", System.Data.DbType.String, "DGTPAGOS", "Tipo Pago", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoSubTipoGen = new Generic.ModeledBusiness.Field("PAGSUBTMO", System.Data.DbType.Int32, "DGTPAGOS", "Código Subtipo", false, false, false, false);

        private Generic.ModeledBusiness.Field _CodigoMetodoGen = new Generic.ModeledBusiness.Field("PAGCODMET", System.Data.DbType.Int32, "DGTPAGOS", "Código Método", false, false, false, false);

        /// <summary>
        /// From here to _JustificantePago the members are plain CLR values, not Field objects, so
        /// they carry no column name, DbType or table. They default to an empty string, 0 or null.
        /// </summary>
        private string _CuentaDestinoPagoOtros = "";

        private int _GenerarSolFirmaN34Suplidos = 0;

        private int _CodigoOrganismoOficial = 0;

        private int _TipoOrganismo = 0;

        private string _FormaPagoSuplido = "";

        /// <summary>
        /// NoAgruparPago is an int rather than a bool, like the Int32 flag columns above; its
        /// default is 0.
        /// </summary>
        private int _NoAgruparPago = 0;

        private string _RutaFicheroXRTSolicitudFirma = "";

        private string _RutaFicheroSolicitudFirma = "";

        private string _Direccion = "";

        private string _CP = "";

        private string _CIF = "";

        private string _CodigoTipoMovimientoGen = "";

        /// <summary>
        /// _JustificantePago is the only member that defaults to null, so readers must check for
        /// null before using its bytes.
        /// </summary>
        private byte[] _JustificantePago = null;

        /// <summary>
        /// The parameterless constructor does nothing itself; every Field, the list and the plain
        /// defaults come from the field initializers.
        /// </summary>
        public EntPagoRequest()
        {
        }

        /// <summary>
        /// Used when deserializing through the ISerializable pattern. The field initializers run
        /// before this body, so SetSerializedValues writes into freshly built Field objects and
        /// list. Any value missing from info keeps its initializer default.
        /// </summary>
        public EntPagoRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        /// <summary>
        /// Every Field property returns the instance itself, so changing the returned Field's value
        /// changes this request. The setter swaps the whole object, column metadata included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        /// <summary>
        /// The declared limit of 2 matches CodigoFamiliaFormaPago; the two matching type-code
        /// properties below declare 4.
        /// </summary>
        [Generic.Validation.StringLengthValidator(2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoFamiliaDestinatario
        {
            get
            {
                return this._CodigoFamiliaDestinatario;
            }
            set
            {
                this._CodigoFamiliaDestinatario = value;
            }
        }

        [Generic.Validation.StringLengthValidator(2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoFamiliaFormaPago
        {
            get
            {
                return this._CodigoFamiliaFormaPago;
            }
            set
            {
                this._CodigoFamiliaFormaPago = value;
            }
        }

        [Generic.Validation.StringLengthValidator(4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoTipoDestinatario
        {
            get
            {
                return this._CodigoTipoDestinatario;
            }
            set
            {
                this._CodigoTipoDestinatario = value;
            }
        }

        [Generic.Validation.StringLengthValidator(4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoTipoFormaPago
        {
            get
            {
                return this._CodigoTipoFormaPago;
            }
            set
            {
                this._CodigoTipoFormaPago = value;
            }
        }

        /// <summary>
        /// IsNumericValidator marks this Int32 column; the same attribute sits on every Int32,
        /// Int16 and Decimal column property in this class.
        /// </summary>
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Compartida
        {
            get
            {
                return this._Compartida;
            }
            set
            {
                this._Compartida = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Contabilizado
        {
            get
            {
                return this._Contabilizado;
            }
            set
            {
                this._Contabilizado = value;
            }
        }

        [Generic.Validation.StringLengthValidator(30)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CuentaBancaria
        {
            get
            {
                return this._CuentaBancaria;
            }
            set
            {
                this._CuentaBancaria = value;
            }
        }

        /// <summary>
        /// This property stacks three attributes: a length limit of 3, the DataMember and
        /// IsBranchProperty, which appears only here.
        /// </summary>
        [Generic.Validation.StringLengthValidator(3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.IsBranchProperty()]
        public Generic.ModeledBusiness.Field Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }

        /// <summary>
        /// Descripcion declares a limit of 80, the same as DescripcionGen further down.
        /// </summary>
        [Generic.Validation.StringLengthValidator(80)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }

        [Generic.Validation.StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field DestinatarioTalon
        {
            get
            {
                return this._DestinatarioTalon;
            }
            set
            {
                this._DestinatarioTalon = value;
            }
        }

        /// <summary>
        /// DateFormatValidator is used on every DateTime column property: the six PAGFEC/PAGFERECO
        /// dates, Notificado and FechaEnvioNOA.
        /// </summary>
        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaCreacion
        {
            get
            {
                return this._FechaCreacion;
            }
            set
            {
                this._FechaCreacion = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaPresentacion
        {
            get
            {
                return this._FechaPresentacion;
            }
            set
            {
                this._FechaPresentacion = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaRecogida
        {
            get
            {
                return this._FechaRecogida;
            }
            set
            {
                this._FechaRecogida = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaTraspaso
        {
            get
            {
                return this._FechaTraspaso;
            }
            set
            {
                this._FechaTraspaso = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaVolcado
        {
            get
            {
                return this._FechaVolcado;
            }
            set
            {
                this._FechaVolcado = value;
            }
        }

        /// <summary>
        /// Importe maps to a Decimal column and carries the numeric validator; no range is
        /// declared.
        /// </summary>
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }

        /// <summary>
        /// LineaAuxiliar and LineaAuxiliarDebeHaber both declare a limit of 1 character.
        /// </summary>
        [Generic.Validation.StringLengthValidator(1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliar
        {
            get
            {
                return this._LineaAuxiliar;
            }
            set
            {
                this._LineaAuxiliar = value;
            }
        }

        /// <summary>
        /// The account of the auxiliary line declares a limit of 10, far shorter than the 30
        /// declared for CuentaBancaria.
        /// </summary>
        [Generic.Validation.StringLengthValidator(10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarCuenta
        {
            get
            {
                return this._LineaAuxiliarCuenta;
            }
            set
            {
                this._LineaAuxiliarCuenta = value;
            }
        }

        [Generic.Validation.StringLengthValidator(1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarDebeHaber
        {
            get
            {
                return this._LineaAuxiliarDebeHaber;
            }
            set
            {
                this._LineaAuxiliarDebeHaber = value;
            }
        }

        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarDescripcion
        {
            get
            {
                return this._LineaAuxiliarDescripcion;
            }
            set
            {
                this._LineaAuxiliarDescripcion = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarImporte
        {
            get
            {
                return this._LineaAuxiliarImporte;
            }
            set
            {
                this._LineaAuxiliarImporte = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarCodigoExpediente
        {
            get
            {
                return this._LineaAuxiliarCodigoExpediente;
            }
            set
            {
                this._LineaAuxiliarCodigoExpediente = value;
            }
        }

        [Generic.Validation.StringLengthValidator(20)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field LineaAuxiliarNumeroExpediente
        {
            get
            {
                return this._LineaAuxiliarNumeroExpediente;
            }
            set
            {
                this._LineaAuxiliarNumeroExpediente = value;
            }
        }

        /// <summary>
        /// The only collection property. Its setter accepts any list, including null, and replaces
        /// the one created by the initializer, so code that relies on a non-null list must set a
        /// list here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EntPagoLineaRequest> LineasPago
        {
            get
            {
                return this._LineasPago;
            }
            set
            {
                this._LineasPago = value;
            }
        }

        /// <summary>
        /// ModoEdicion is a String column with a declared limit of 50, like UsuarioTalon,
        /// FicheroXRT and LineaAuxiliarDescripcion.
        /// </summary>
        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ModoEdicion
        {
            get
            {
                return this._ModoEdicion;
            }
            set
            {
                this._ModoEdicion = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Norma34Generada
        {
            get
            {
                return this._Norma34Generada;
            }
            set
            {
                this._Norma34Generada = value;
            }
        }

        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Notificado
        {
            get
            {
                return this._Notificado;
            }
            set
            {
                this._Notificado = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field NumeroTalon
        {
            get
            {
                return this._NumeroTalon;
            }
            set
            {
                this._NumeroTalon = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Telematico
        {
            get
            {
                return this._Telematico;
            }
            set
            {
                this._Telematico = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field TraspasoSif
        {
            get
            {
                return this._TraspasoSif;
            }
            set
            {
                this._TraspasoSif = value;
            }
        }

        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field UsuarioTalon
        {
            get
            {
                return this._UsuarioTalon;
            }
            set
            {
                this._UsuarioTalon = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field UsuarioVolcado
        {
            get
            {
                return this._UsuarioVolcado;
            }
            set
            {
                this._UsuarioVolcado = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field VolcadoDesglosado
        {
            get
            {
                return this._VolcadoDesglosado;
            }
            set
            {
                this._VolcadoDesglosado = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoEmpresa
        {
            get
            {
                return this._CodigoEmpresa;
            }
            set
            {
                this._CodigoEmpresa = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Compensacion
        {
            get
            {
                return this._Compensacion;
            }
            set
            {
                this._Compensacion = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field EsXRT
        {
            get
            {
                return this._EsXRT;
            }
            set
            {
                this._EsXRT = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoUsuarioCreacion
        {
            get
            {
                return this._CodigoUsuarioCreacion;
            }
            set
            {
                this._CodigoUsuarioCreacion = value;
            }
        }

        /// <summary>
        /// PagoAdelantado is backed by an Int16 column but carries the same numeric validator as
        /// the Int32 columns.
        /// </summary>
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field PagoAdelantado
        {
            get
            {
                return this._PagoAdelantado;
            }
            set
            {
                this._PagoAdelantado = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field PagoNoNavision
        {
            get
            {
                return this._PagoNoNavision;
            }
            set
            {
                this._PagoNoNavision = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field IdObjetoNOA
        {
            get
            {
                return this._IdObjetoNOA;
            }
            set
            {
                this._IdObjetoNOA = value;
            }
        }

        /// <summary>
        /// FechaEnvioNOA goes with IdObjetoNOA above; both are stored on the payment row.
        /// </summary>
        [Generic.Validation.DateFormatValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaEnvioNOA
        {
            get
            {
                return this._FechaEnvioNOA;
            }
            set
            {
                this._FechaEnvioNOA = value;
            }
        }

        /// <summary>
        /// DescripcionGen declares a limit of 80, the same as Descripcion.
        /// </summary>
        [Generic.Validation.StringLengthValidator(80)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field DescripcionGen
        {
            get
            {
                return this._DescripcionGen;
            }
            set
            {
                this._DescripcionGen = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoSubTipoGen
        {
            get
            {
                return this._CodigoSubTipoGen;
            }
            set
            {
                this._CodigoSubTipoGen = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoMetodoGen
        {
            get
            {
                return this._CodigoMetodoGen;
            }
            set
            {
                this._CodigoMetodoGen = value;
            }
        }

        /// <summary>
        /// FicheroXRT declares a length limit of 50.
        /// </summary>
        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FicheroXRT
        {
            get
            {
                return this._FicheroXRT;
            }
            set
            {
                this._FicheroXRT = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoSolicitudPago
        {
            get
            {
                return this._CodigoSolicitudPago;
            }
            set
            {
                this._CodigoSolicitudPago = value;
            }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoTrBanSolPago
        {
            get
            {
                return this._CodigoTrBanSolPago;
            }
            set
            {
                this._CodigoTrBanSolPago = value;
            }
        }

        /// <summary>
        /// This is the first of the plain properties. They have no validator attributes, so nothing
        /// here limits their length or range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuentaDestinoPagoOtros
        {
            get
            {
                return this._CuentaDestinoPagoOtros;
            }
            set
            {
                this._CuentaDestinoPagoOtros = value;
            }
        }

        /// <summary>
        /// GenerarSolFirmaN34Suplidos is an int flag-style value defaulting to 0 and has no column
        /// descriptor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GenerarSolFirmaN34Suplidos
        {
            get
            {
                return this._GenerarSolFirmaN34Suplidos;
            }
            set
            {
                this._GenerarSolFirmaN34Suplidos = value;
            }
        }

        /// <summary>
        /// TipoOrganismo and CodigoOrganismoOficial both default to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TipoOrganismo
        {
            get
            {
                return this._TipoOrganismo;
            }
            set
            {
                this._TipoOrganismo = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoOrganismoOficial
        {
            get
            {
                return this._CodigoOrganismoOficial;
            }
            set
            {
                this._CodigoOrganismoOficial = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormaPagoSuplido
        {
            get
            {
                return this._FormaPagoSuplido;
            }
            set
            {
                this._FormaPagoSuplido = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoAgruparPago
        {
            get
            {
                return this._NoAgruparPago;
            }
            set
            {
                this._NoAgruparPago = value;
            }
        }

        /// <summary>
        /// These two route strings start empty and travel only as serialized members. They have no
        /// database column here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RutaFicheroXRTSolicitudFirma
        {
            get
            {
                return this._RutaFicheroXRTSolicitudFirma;
            }
            set
            {
                this._RutaFicheroXRTSolicitudFirma = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RutaFicheroSolicitudFirma
        {
            get
            {
                return this._RutaFicheroSolicitudFirma;
            }
            set
            {
                this._RutaFicheroSolicitudFirma = value;
            }
        }

        /// <summary>
        /// Direccion, CP and CIF are plain strings that default to empty and have no length checks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                this._Direccion = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CP
        {
            get
            {
                return this._CP;
            }
            set
            {
                this._CP = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CIF
        {
            get
            {
                return this._CIF;
            }
            set
            {
                this._CIF = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoTipoMovimientoGen
        {
            get
            {
                return this._CodigoTipoMovimientoGen;
            }
            set
            {
                this._CodigoTipoMovimientoGen = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array reference itself, so a caller that edits the
        /// returned bytes edits this request. The value is null until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] JustificantePago
        {
            get
            {
                return this._JustificantePago;
            }
            set
            {
                this._JustificantePago = value;
            }
        }

        /// <summary>
        /// The attribute demands SecurityPermission with the SerializationFormatter flag before
        /// GetObjectData runs. The demand is attached only to this method, not to the
        /// deserialization constructor.
        /// </summary>
        [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, XML="<PermissionSet class=\"System.Security.PermissionSet\"\r\nversion=\"1\">\r\n<IPermission class=\"System.Securit" +
            "y.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, P" +
            "ublicKeyToken=b77a5c561934e089\"\r\nversion=\"1\"\r\nFlags=\"SerializationFormatter\"/>\r\n</Permi" +
            "ssionSet>\r\n")]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Serialize is handed this instance as the object to write; it is the counterpart of
            // SetSerializedValues in the deserialization constructor.
            this.Serialize(info, this);
        }

        /// <summary>
        /// A plain downcast: a GenericModel of another runtime type throws InvalidCastException,
        /// and null comes back as null.
        /// </summary>
        public EntPagoRequest CastBaseType(Generic.ModeledBusiness.GenericModel o)
        {
            return ((EntPagoRequest)(o));
        }

        /// <summary>
        /// An implicit upcast that returns the same reference, so no copy is made and changes
        /// through either reference are shared.
        /// </summary>
        public Generic.ModeledBusiness.GenericModel CastToBaseType(EntPagoRequest o)
        {
            return o;
        }
    }
}
