/*
 * Declares the serializable request model for one registry property ("finca registral") record,
 * with one typed column descriptor per value, all bound to the "DGTNOTREG" table. Each descriptor
 * is a private `Field` created by its initializer and exposed through a public property. The
 * property carries `[DataMember]`, so data-contract serialization moves the descriptors rather
 * than the backing fields. Validation attributes from the aliased `Generic.Validation` namespace
 * attach a length or numeric check to most properties. Only `IdBienXMLNOA` holds a raw `int`
 * instead of a `Field`, so it has no column, table or label attached here.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Validation = Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// `[Serializable]` and `[DataContract]` cover both serializer families. Under
    /// `[DataContract]`, only members marked `[DataMember]` are written. The private `_X` backing
    /// fields have no such mark, so the data contract carries each value through its public
    /// property.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFincaRegistralRequest : GenericModel
    {
        /// <summary>
        /// The body is empty because every `Field` is already built by its field initializer. C#
        /// runs those initializers before the base `GenericModel` constructor and before this body.
        /// Any code path that calls a constructor therefore gets a fully populated object.
        /// `DataContractSerializer` does not run constructors or field initializers when it creates
        /// an instance. After such a read, a property absent from the payload stays null instead of
        /// holding its default descriptor.
        /// </summary>
        public EntFincaRegistralRequest()
        {

        }

        /// <summary>
        /// Arguments, in order, are: column name, `DbType`, table, display label, then four flags.
        /// `Delegacion`, `CodigoExpediente` and `Codigo` are the only descriptors whose second and
        /// fourth flags are `true`. Changing these flags alters how `GenericModel` code treats the
        /// column, so change them only together with that code.
        /// </summary>
        private Field _Delegacion = new Field("DELEGA", System.Data.DbType.String, "DGTNOTREG", "Delegacion", false, true, false, true);
        /// <summary>
        /// This is the only property carrying `[IsBranchProperty]`, so any logic that looks up that
        /// attribute finds just `Delegacion`. Reading the validator argument as a maximum length,
        /// as the `SeguroCodigoDivisa` comment does, gives a limit of 3 characters. For example,
        /// "ABC" passes and "ABCD" does not.
        /// </summary>
        [Validation.StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// The column is `Decimal`, yet the value is checked only by `IsNumericValidator`. Any
        /// number the validator accepts is stored without a length or scale limit applied at this
        /// layer.
        /// </summary>
        private Field _CodigoExpediente = new Field("EXPCODINT", System.Data.DbType.Decimal, "DGTNOTREG", "Codigo Expediente", false, true, false, true);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// The third flag is `true` only on this descriptor; every other `Field` in the class
        /// passes `false` there. The property has no validation attribute, so no length or numeric
        /// check from this class runs on it.
        /// </summary>
        private Field _Codigo = new Field("NOTREGID", System.Data.DbType.Decimal, "DGTNOTREG", "Codigo Finca Registral", false, true, true, true);
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// All descriptors from here to `SeguroCodigoDivisa` use the four-flag overload with every
        /// flag `false`. They differ from one another only in column, type, label and validator.
        /// </summary>
        private Field _Numero = new Field("NOTREGNFI", System.Data.DbType.String, "DGTNOTREG", "Numero", false, false, false, false);
        [Validation.StringLengthValidator(20)]
        [DataMember]
        public Field Numero { get { return _Numero; } set { _Numero = value; } }

        private Field _Tomo = new Field("NOTREGTOM", System.Data.DbType.String, "DGTNOTREG", "Tomo", false, false, false, false);
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public Field Tomo { get { return _Tomo; } set { _Tomo = value; } }

        private Field _Libro = new Field("NOTREGLIB", System.Data.DbType.String, "DGTNOTREG", "Libro", false, false, false, false);
        [Validation.StringLengthValidator(20)]
        [DataMember]
        public Field Libro { get { return _Libro; } set { _Libro = value; } }

        private Field _Folio = new Field("NOTREGFOL", System.Data.DbType.String, "DGTNOTREG", "Folio", false, false, false, false);
        [Validation.StringLengthValidator(20)]
        [DataMember]
        public Field Folio { get { return _Folio; } set { _Folio = value; } }

        /// <summary>
        /// The limit is 5 characters, which is much tighter than the neighbouring `Numero`, `Libro`
        /// and `Folio` limits of 20. A six-character inscription number fails validation even
        /// though the columns nearby would accept it.
        /// </summary>
        private Field _NumeroInscripcion = new Field("NOTREGINS", System.Data.DbType.String, "DGTNOTREG", "Numero Inscripcion", false, false, false, false);
        [Validation.StringLengthValidator(5)]
        [DataMember]
        public Field NumeroInscripcion { get { return _NumeroInscripcion; } set { _NumeroInscripcion = value; } }

        /// <summary>
        /// `Direccion` allows 150 characters, while `Poblacion` and `Provincia` allow 50 each. A
        /// caller splitting a full address must respect each of these limits separately.
        /// </summary>
        private Field _Direccion = new Field("NOTREGDIR", System.Data.DbType.String, "DGTNOTREG", "Direccion", false, false, false, false);
        [Validation.StringLengthValidator(150)]
        [DataMember]
        public Field Direccion { get { return _Direccion; } set { _Direccion = value; } }

        private Field _Poblacion = new Field("NOTINEPOB", System.Data.DbType.String, "DGTNOTREG", "Poblacion", false, false, false, false);
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public Field Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }

        private Field _Provincia = new Field("NOTINEPRO", System.Data.DbType.String, "DGTNOTREG", "Provincia", false, false, false, false);
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }

        /// <summary>
        /// Stored as a string with a limit of 5, so a five-digit code such as "28001" fits exactly
        /// and keeps any leading zero. A numeric column would drop that zero.
        /// </summary>
        private Field _CP = new Field("NOTREG_CP", System.Data.DbType.String, "DGTNOTREG", "CP", false, false, false, false);
        [Validation.StringLengthValidator(5)]
        [DataMember]
        public Field CP { get { return _CP; } set { _CP = value; } }

        /// <summary>
        /// At 3000 characters, this is the largest length limit in the class. The next largest are
        /// `Cargas` at 500 and `Direccion` at 150.
        /// </summary>
        private Field _Observaciones = new Field("NOTREGOBS", System.Data.DbType.String, "DGTNOTREG", "Observaciones", false, false, false, false);
        [Validation.StringLengthValidator(3000)]
        [DataMember]
        public Field Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        private Field _Cargas = new Field("NOTCARGAS", System.Data.DbType.String, "DGTNOTREG", "Cargas", false, false, false, false);
        [Validation.StringLengthValidator(500)]
        [DataMember]
        public Field Cargas { get { return _Cargas; } set { _Cargas = value; } }

        private Field _Seccion = new Field("NOTSECCIO", System.Data.DbType.String, "DGTNOTREG", "Seccion", false, false, false, false);
        [Validation.StringLengthValidator(25)]
        [DataMember]
        public Field Seccion { get { return _Seccion; } set { _Seccion = value; } }

        private Field _Titular = new Field("NOTREGTIT", System.Data.DbType.String, "DGTNOTREG", "Titular", false, false, false, false);
        [Validation.StringLengthValidator(80)]
        [DataMember]
        public Field Titular { get { return _Titular; } set { _Titular = value; } }

        /// <summary>
        /// The family value is an `Int32` checked as numeric, while the code value just below is a
        /// four-character string. The two currency-related columns therefore take different kinds
        /// of input.
        /// </summary>
        private Field _SeguroFamiliaDivisa = new Field("NOTSEGFDI", System.Data.DbType.Int32, "DGTNOTREG", "Seguro Familia Divisa", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field SeguroFamiliaDivisa { get { return _SeguroFamiliaDivisa; } set { _SeguroFamiliaDivisa = value; } }

        /// <summary>
        /// At most 4 characters, the same limit as SolicitudEldeRel and EstadoGestion.
        /// </summary>
        private Field _SeguroCodigoDivisa = new Field("NOTSEGCDI", System.Data.DbType.String, "DGTNOTREG", "Seguro Codigo Divisa", false, false, false, false);
        [Validation.StringLengthValidator(4)]
        [DataMember]
        public Field SeguroCodigoDivisa { get { return _SeguroCodigoDivisa; } set { _SeguroCodigoDivisa = value; } }

        /// <summary>
        /// `Int32` and checked only as numeric. The validator itself sets no range, so any value
        /// that parses as a number is accepted here.
        /// </summary>
        private Field _SeguroCodigoBeneficiario = new Field("NOTSEGBEB", System.Data.DbType.Int32, "DGTNOTREG", "Seguro Codigo Beneficiario", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field SeguroCodigoBeneficiario { get { return _SeguroCodigoBeneficiario; } set { _SeguroCodigoBeneficiario = value; } }

        /// <summary>
        /// From here to `CertificadoNotaPosteriorInscripcion`, each descriptor is an `Int32` column
        /// with `IsNumericValidator` and all four flags `false`. Any numeric value passes at this
        /// layer, not just 0 or 1.
        /// </summary>
        private Field _SolicitudNotaIncluyeMinuta = new Field("NOTINCMIN", System.Data.DbType.Int32, "DGTNOTREG", "Solicitud Nota Incluye Minuta", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field SolicitudNotaIncluyeMinuta { get { return _SolicitudNotaIncluyeMinuta; } set { _SolicitudNotaIncluyeMinuta = value; } }

        private Field _TasacionTieneCondicionantes = new Field("NOTTASCON", System.Data.DbType.Int32, "DGTNOTREG", "Tasacion Tiene Condicionantes", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TasacionTieneCondicionantes { get { return _TasacionTieneCondicionantes; } set { _TasacionTieneCondicionantes = value; } }

        private Field _TasacionFinalidadHipotecaria = new Field("NOTTASOHI", System.Data.DbType.Int32, "DGTNOTREG", "Tasacion Finalidad Hipotecaria", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TasacionFinalidadHipotecaria { get { return _TasacionFinalidadHipotecaria; } set { _TasacionFinalidadHipotecaria = value; } }

        private Field _TasacionCoincideFincaHipoteca = new Field("NOTTASCTH", System.Data.DbType.Int32, "DGTNOTREG", "Tasacion Coincide Finca Hipoteca", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TasacionCoincideFincaHipoteca { get { return _TasacionCoincideFincaHipoteca; } set { _TasacionCoincideFincaHipoteca = value; } }

        private Field _TasacionIncorporadaEnEscritura = new Field("NOTTASIES", System.Data.DbType.Int32, "DGTNOTREG", "Tasacion Incorporada Escritura", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TasacionIncorporadaEnEscritura { get { return _TasacionIncorporadaEnEscritura; } set { _TasacionIncorporadaEnEscritura = value; } }

        private Field _TieneRangoPrimera = new Field("NOTRANPRI", System.Data.DbType.Int32, "DGTNOTREG", "Consta Pago Deuda Cargas Anteriores", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TieneRangoPrimera { get { return _TieneRangoPrimera; } set { _TieneRangoPrimera = value; } }


        private Field _ConstaPagoDeudaCargasAnteriores = new Field("NOTPAGDEU", System.Data.DbType.Int32, "DGTNOTREG", "Consta Pago Deuda Cargas Anteriores", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field ConstaPagoDeudaCargasAnteriores { get { return _ConstaPagoDeudaCargasAnteriores; } set { _ConstaPagoDeudaCargasAnteriores = value; } }

        private Field _ExistenCondicionesResolutorias = new Field("NOTCONRES", System.Data.DbType.Int32, "DGTNOTREG", "Existen Condiciones Resolutorias", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field ExistenCondicionesResolutorias { get { return _ExistenCondicionesResolutorias; } set { _ExistenCondicionesResolutorias = value; } }

        /// <summary>
        /// The property name keeps the underscore exactly as written. Anything that addresses it by
        /// name, such as reflection or a serialized member name, must use
        /// "InscritaLimitaciones205_207".
        /// </summary>
        private Field _InscritaLimitaciones205_207 = new Field("NOTINSLIM", System.Data.DbType.Int32, "DGTNOTREG", "Inscrita Limitaciones205_207", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field InscritaLimitaciones205_207 { get { return _InscritaLimitaciones205_207; } set { _InscritaLimitaciones205_207 = value; } }

        private Field _HipotecaConstituidaUsufructoAguasPastos = new Field("NOTHIPDER", System.Data.DbType.Int32, "DGTNOTREG", "Hipoteca Constituida Usufructo Aguas Pastos", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field HipotecaConstituidaUsufructoAguasPastos { get { return _HipotecaConstituidaUsufructoAguasPastos; } set { _HipotecaConstituidaUsufructoAguasPastos = value; } }

        private Field _HipotecaConstituidaFueraOrdenacionUrbana = new Field("NOTHIPEDI", System.Data.DbType.Int32, "DGTNOTREG", "Hipoteca Constituida Fuera Ordenacion Urbana", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field HipotecaConstituidaFueraOrdenacionUrbana { get { return _HipotecaConstituidaFueraOrdenacionUrbana; } set { _HipotecaConstituidaFueraOrdenacionUrbana = value; } }

        private Field _ExistenAnotacionesDemanda = new Field("NOTANODEM", System.Data.DbType.Int32, "DGTNOTREG", "Existen Anotaciones Demanda", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field ExistenAnotacionesDemanda { get { return _ExistenAnotacionesDemanda; } set { _ExistenAnotacionesDemanda = value; } }

        private Field _HipotecasSobreVariosDerechosParticipacionesIndivisas = new Field("NOTINTDOM", System.Data.DbType.Int32, "DGTNOTREG", "Hipotecas Derechos Particip Indivisas", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field HipotecasSobreVariosDerechosParticipacionesIndivisas { get { return _HipotecasSobreVariosDerechosParticipacionesIndivisas; } set { _HipotecasSobreVariosDerechosParticipacionesIndivisas = value; } }

        private Field _TasacionInferior6MesesFirma = new Field("NOTTASINF", System.Data.DbType.Int32, "DGTNOTREG", "Tasacion Inferior 6 Meses Firma", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field TasacionInferior6MesesFirma { get { return _TasacionInferior6MesesFirma; } set { _TasacionInferior6MesesFirma = value; } }

        private Field _CertificadoNotaPosteriorInscripcion = new Field("NOTCERPOS", System.Data.DbType.Int32, "DGTNOTREG", "Certificado Nota Posterior Inscripcion", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CertificadoNotaPosteriorInscripcion { get { return _CertificadoNotaPosteriorInscripcion; } set { _CertificadoNotaPosteriorInscripcion = value; } }

        /// <summary>
        /// `CodigoRegistro` is `Decimal`, like `CodigoExpediente` and `Codigo`, and unlike the
        /// `Int32` flag columns around it. Numeric checks pass for fractional input too, because
        /// only `IsNumericValidator` applies.
        /// </summary>
        private Field _CodigoRegistro = new Field("NOTCODREG", System.Data.DbType.Decimal, "DGTNOTREG", "Código Registro", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoRegistro { get { return _CodigoRegistro; } set { _CodigoRegistro = value; } }

        private Field _FincaHipotecada = new Field("NOTFINHIP", System.Data.DbType.Int32, "DGTNOTREG", "Finca Hipotecada", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field FincaHipotecada { get { return _FincaHipotecada; } set { _FincaHipotecada = value; } }

        private Field _FincaAdquirida = new Field("NOTFINADQ", System.Data.DbType.Int32, "DGTNOTREG", "Finca Adquirida", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field FincaAdquirida { get { return _FincaAdquirida; } set { _FincaAdquirida = value; } }

        /// <summary>
        /// Both amounts, `ImporteTasacion` and `ImporteGestion`, are `Decimal`. They keep
        /// fractional values, which the `Int32` columns elsewhere in the class would not.
        /// </summary>
        private Field _ImporteTasacion = new Field("NOTTASIMT", System.Data.DbType.Decimal, "DGTNOTREG", "Importe tasación", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteTasacion { get { return _ImporteTasacion; } set { _ImporteTasacion = value; } }

        /// <summary>
        /// `CodigoProtocolo` and `CodigoProtocoloGestion` map to separate columns, "NOTGESPRO" and
        /// "NOTGES_ID". Setting one does not set the other.
        /// </summary>
        private Field _CodigoProtocolo = new Field("NOTGESPRO", System.Data.DbType.Int32, "DGTNOTREG", "Código Protocolo", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }

        private Field _CodigoProtocoloGestion = new Field("NOTGES_ID", System.Data.DbType.Int32, "DGTNOTREG", "Código Protocolo Gestion", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoProtocoloGestion { get { return _CodigoProtocoloGestion; } set { _CodigoProtocoloGestion = value; } }

        private Field _ImporteGestion = new Field("NOTGESIMP", System.Data.DbType.Decimal, "DGTNOTREG", "Importe Gestión", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteGestion { get { return _ImporteGestion; } set { _ImporteGestion = value; } }

        /// <summary>
        /// The four-character limit here matches `EstadoGestion` and `SeguroCodigoDivisa`. "ABCD"
        /// passes and "ABCDE" fails.
        /// </summary>
        private Field _SolicitudEldeRel = new Field("NOTSOLDGT", System.Data.DbType.String, "DGTNOTREG", "Solicitud EldeRel", false, false, false, false);
        [Validation.StringLengthValidator(4)]
        [DataMember]
        public Field SolicitudEldeRel { get { return _SolicitudEldeRel; } set { _SolicitudEldeRel = value; } }

        private Field _EstadoGestion = new Field("NOTGESEST", System.Data.DbType.String, "DGTNOTREG", "Estado Gestión", false, false, false, false);
        [Validation.StringLengthValidator(4)]
        [DataMember]
        public Field EstadoGestion { get { return _EstadoGestion; } set { _EstadoGestion = value; } }


        /// <summary>
        /// From here to `SubFinca`, each descriptor is built with the six-flag `Field` overload,
        /// with both extra flags `false`. The descriptors after `IdBienXMLNOA` return to the
        /// four-flag form.
        /// </summary>
        private Field _CodigoAmbitoCompetencial = new Field("NOTREGAMC", System.Data.DbType.Int32, "DGTNOTREG", "Código Ámbito Competencial", false, false, false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoAmbitoCompetencial { get { return _CodigoAmbitoCompetencial; } set { _CodigoAmbitoCompetencial = value; } }

        private Field _ReferenciaCatastral = new Field("NOTREFCAT", System.Data.DbType.String, "DGTNOTREG", "Referencia Catastral", false, false, false, false, false, false);
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public Field ReferenciaCatastral { get { return _ReferenciaCatastral; } set { _ReferenciaCatastral = value; } }

        /// <summary>
        /// This property is the only one in the six-flag group with no validation attribute, so no
        /// length check from this class limits its string.
        /// </summary>
        private Field _IDUFIR = new Field("NOTREGIDU", System.Data.DbType.String, "DGTNOTREG", "IDUFIR", false, false, false, false, false, false);
        [DataMember]
        public Field IDUFIR { get { return _IDUFIR; } set { _IDUFIR = value; } }

        /// <summary>
        /// The display label passed here is "CUR", while the property is named `CRU`. Anything
        /// shown by label will read "CUR".
        /// </summary>
        private Field _CRU = new Field("NOTCODCRU", System.Data.DbType.String, "DGTNOTREG", "CUR", false, false, false, false, false, false);
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public Field CRU { get { return _CRU; } set { _CRU = value; } }

        /// <summary>
        /// `Duplicado` is limited to 15 characters.
        /// </summary>
        private Field _Duplicado = new Field("NOTDUPLIC", System.Data.DbType.String, "DGTNOTREG", "Duplicado", false, false, false, false, false, false);
        [Validation.StringLengthValidator(15)]
        [DataMember]
        public Field Duplicado { get { return _Duplicado; } set { _Duplicado = value; } }

        /// <summary>
        /// `SubFinca` is limited to 6 characters, so "123456" fits and "1234567" fails.
        /// </summary>
        private Field _SubFinca = new Field("NOTSUBFIN", System.Data.DbType.String, "DGTNOTREG", "SubFinca", false, false, false, false, false, false);
        [Validation.StringLengthValidator(6)]
        [DataMember]
        public Field SubFinca { get { return _SubFinca; } set { _SubFinca = value; } }

        /// <summary>
        /// `IdBienXMLNOA` is a plain `int` with no column, table or validator. It defaults to 0 on
        /// a constructed instance, and that 0 is indistinguishable from an explicitly assigned 0.
        /// It is still serialized as a data member.
        /// </summary>
        private int _IdBienXMLNOA = 0;
        [DataMember]
        public int IdBienXMLNOA { get { return _IdBienXMLNOA; } set { _IdBienXMLNOA = value; } }

        /// <summary>
        /// `Garaje`, `Trastero`, `Vivienda`, `LocalComercial` and `NaveIndustrial` are separate
        /// `Int32` columns, each checked only as numeric. Setting one leaves the others unchanged.
        /// </summary>
        private Field _Garaje = new Field("NOTGARAJE", System.Data.DbType.Int32, "DGTNOTREG", "Garaje", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field Garaje { get { return _Garaje; } set { _Garaje = value; } }

        private Field _Trastero = new Field("NOTTRASTE", System.Data.DbType.Int32, "DGTNOTREG", "Trastero", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field Trastero { get { return _Trastero; } set { _Trastero = value; } }

        private Field _Vivienda = new Field("NOTVIVIEN", System.Data.DbType.Int32, "DGTNOTREG", "Vivienda", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field Vivienda { get { return _Vivienda; } set { _Vivienda = value; } }

        private Field _LocalComercial = new Field("NOTLOCCOM", System.Data.DbType.Int32, "DGTNOTREG", "Local Comercial", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field LocalComercial { get { return _LocalComercial; } set { _LocalComercial = value; } }

        private Field _NaveIndustrial = new Field("NOTNAVIND", System.Data.DbType.Int32, "DGTNOTREG", "Nave Industrial", false, false, false, false);
        [Validation.IsNumericValidator]
        [DataMember]
        public Field NaveIndustrial { get { return _NaveIndustrial; } set { _NaveIndustrial = value; } }

    }
}
