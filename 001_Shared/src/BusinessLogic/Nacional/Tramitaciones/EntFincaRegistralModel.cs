/*
 * Holds one record as a flat set of typed properties with no logic. Each field starts at empty
 * text or zero and keeps whatever value is assigned. Every property carries DataMember for
 * data-contract transport. All but IdBienXMLNOA also carry a DataTableColumnAssignation naming the
 * source column, for code that fills the object from a table row. IdBienXMLNOA has no column, so
 * it must be set through its setter.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Both attributes apply. DataContractSerializer sends only the DataMember properties under
    /// their property names, while formatters that honour Serializable copy the private fields
    /// directly. Renaming a private field therefore changes that field-based format but not the
    /// data contract.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntFincaRegistralModel
    {
        #region Atributes
        /// <summary>
        /// Strings start as empty text and numbers as zero, so a property that was never filled
        /// returns empty text or 0, not null. Code looking for a missing value has to test for
        /// these defaults.
        /// </summary>
        private string _Delegacion = "";
        /// <summary>
        /// CodigoExpediente and Codigo are decimal while the other codes are int. Assigning a
        /// decimal code to an int needs an explicit conversion, which throws OverflowException
        /// above int.MaxValue.
        /// </summary>
        private decimal _CodigoExpediente = 0;
        private decimal _Codigo = 0;
        private string _Numero = "";
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";
        private string _NumeroInscripcion = "";
        private string _Direccion = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _CP = "";
        private string _Observaciones = "";
        private string _Cargas = "";
        private string _Seccion = "";
        private string _SeguroCodigoDivisa = "";
        /// <summary>
        /// SeguroFamiliaDivisa is an int while SeguroCodigoDivisa above is a string, each with its
        /// own column. They are not interchangeable.
        /// </summary>
        private int _SeguroFamiliaDivisa = 0;
        private string _Titular = "";
        private int _SeguroCodigoBeneficiario = 0;
        /// <summary>
        /// Nothing in this class limits this run of int indicators to particular values. Whatever
        /// the source column or the caller supplies is stored unchanged.
        /// </summary>
        private int _SolicitudNotaIncluyeMinuta = 0;
        private int _TasacionTieneCondicionantes = 0;
        private int _TasacionFinalidadHipotecaria = 0;
        private int _TasacionCoincideFincaHipoteca = 0;
        private int _TasacionIncorporadaEnEscritura = 0;
        private int _TieneRangoPrimera = 0;
        private int _ConstaPagoDeudaCargasAnteriores = 0;
        private int _ExistenCondicionesResolutorias = 0;
        private int _InscritaLimitaciones205_207 = 0;
        private int _HipotecaConstituidaUsufructoAguasPastos = 0;
        private int _HipotecaConstituidaFueraOrdenacionUrbana = 0;
        private int _ExistenAnotacionesDemanda = 0;
        private int _HipotecasSobreVariosDerechosParticipacionesIndivisas = 0;
        private int _TasacionInferior6MesesFirma = 0;
        private int _CertificadoNotaPosteriorInscripcion = 0;
        private int _FincaHipotecada = 0;
        private int _FincaAdquirida = 0;
        /// <summary>
        /// ImporteTasacion and ImporteGestion are decimal, so amounts keep exact decimal digits
        /// without binary floating-point rounding.
        /// </summary>
        private decimal _ImporteTasacion = 0;
        private int _CodigoProtocolo = 0;
        private int _CodigoProtocoloGestion = 0;
        private decimal _ImporteGestion = 0;
        private string _SolicitudEldeRel = "";
        private string _EstadoGestion = "";
        private int _CodigoRegistro = 0;
        private int _CodigoAmbitoCompetencial = 0;
        private string _ReferenciaCatastral = "";
        private string _IDUFIR = "";
        private string _CRU = "";
        /// <summary>
        /// IdBienXMLNOA is the only property with no column attribute. A row copied by column does
        /// not set it, so it stays 0 until assigned.
        /// </summary>
        private int _IdBienXMLNOA = 0;
        private string _Duplicado = "";
        private string _SubFinca = "";
        private int _Garaje = 0;
        private int _Trastero = 0;
        private int _Vivienda = 0;
        private int _LocalComercial = 0;
        private int _NaveIndustrial = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// The parameterless constructor leaves every field at its initializer value. Serializers
        /// and row mappers can create the object first and fill properties afterwards.
        /// </summary>
        public EntFincaRegistralModel()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// DataMember sends each property under its property name, while the
        /// DataTableColumnAssignation string must match the column name in the source table. The
        /// two names are independent, so when a column is renamed, change the attribute text, not
        /// the property.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("DELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("EXPCODINT")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        /// DELEGA and EXPCODINT are the only columns here without the NOT prefix. Codigo maps to
        /// NOTREGID.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTREGID")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGNFI")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGTOM")]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGLIB")]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGFOL")]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGINS")]
        public string NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGDIR")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// Poblacion and Provincia map to NOTINEPOB and NOTINEPRO of this row itself, not to joined
        /// name columns as in EntOrganismoOficialRequest. Whatever those columns hold is copied as
        /// is.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTINEPOB")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTINEPRO")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREG_CP")]
        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGOBS")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTCARGAS")]
        public string Cargas
        {
            get { return _Cargas; }
            set { _Cargas = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTSECCIO")]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTSEGCDI")]
        public string SeguroCodigoDivisa
        {
            get { return _SeguroCodigoDivisa; }
            set { _SeguroCodigoDivisa = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTSEGFDI")]
        public int SeguroFamiliaDivisa
        {
            get { return _SeguroFamiliaDivisa; }
            set { _SeguroFamiliaDivisa = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGTIT")]
        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }
        /// <summary>
        /// Column names do not follow property names letter for letter, as NOTSEGBEB here shows.
        /// Look up each attribute instead of deriving a column name from the property.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTSEGBEB")]
        public int SeguroCodigoBeneficiario
        {
            get { return _SeguroCodigoBeneficiario; }
            set { _SeguroCodigoBeneficiario = value; }
        }
        /// <summary>
        /// From here to FincaAdquirida, each int property maps one-to-one to its own NOT column.
        /// This class computes no derived value and no conversion between them.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTINCMIN")]
        public int SolicitudNotaIncluyeMinuta
        {
            get { return _SolicitudNotaIncluyeMinuta; }
            set { _SolicitudNotaIncluyeMinuta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASCON")]
        public int TasacionTieneCondicionantes
        {
            get { return _TasacionTieneCondicionantes; }
            set { _TasacionTieneCondicionantes = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASOHI")]
        public int TasacionFinalidadHipotecaria
        {
            get { return _TasacionFinalidadHipotecaria; }
            set { _TasacionFinalidadHipotecaria = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASCTH")]
        public int TasacionCoincideFincaHipoteca
        {
            get { return _TasacionCoincideFincaHipoteca; }
            set { _TasacionCoincideFincaHipoteca = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASIES")]
        public int TasacionIncorporadaEnEscritura
        {
            get { return _TasacionIncorporadaEnEscritura; }
            set { _TasacionIncorporadaEnEscritura = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTRANPRI")]
        public int TieneRangoPrimera
        {
            get { return _TieneRangoPrimera; }
            set { _TieneRangoPrimera = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTPAGDEU")]
        public int ConstaPagoDeudaCargasAnteriores
        {
            get { return _ConstaPagoDeudaCargasAnteriores; }
            set { _ConstaPagoDeudaCargasAnteriores = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTCONRES")]
        public int ExistenCondicionesResolutorias
        {
            get { return _ExistenCondicionesResolutorias; }
            set { _ExistenCondicionesResolutorias = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTINSLIM")]
        public int InscritaLimitaciones205_207
        {
            get { return _InscritaLimitaciones205_207; }
            set { _InscritaLimitaciones205_207 = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTHIPDER")]
        public int HipotecaConstituidaUsufructoAguasPastos
        {
            get { return _HipotecaConstituidaUsufructoAguasPastos; }
            set { _HipotecaConstituidaUsufructoAguasPastos = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTHIPEDI")]
        public int HipotecaConstituidaFueraOrdenacionUrbana
        {
            get { return _HipotecaConstituidaFueraOrdenacionUrbana; }
            set { _HipotecaConstituidaFueraOrdenacionUrbana = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTANODEM")]
        public int ExistenAnotacionesDemanda
        {
            get { return _ExistenAnotacionesDemanda; }
            set { _ExistenAnotacionesDemanda = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTINTDOM")]
        public int HipotecasSobreVariosDerechosParticipacionesIndivisas
        {
            get { return _HipotecasSobreVariosDerechosParticipacionesIndivisas; }
            set { _HipotecasSobreVariosDerechosParticipacionesIndivisas = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASINF")]
        public int TasacionInferior6MesesFirma
        {
            get { return _TasacionInferior6MesesFirma; }
            set { _TasacionInferior6MesesFirma = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTCERPOS")]
        public int CertificadoNotaPosteriorInscripcion
        {
            get { return _CertificadoNotaPosteriorInscripcion; }
            set { _CertificadoNotaPosteriorInscripcion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTFINHIP")]
        public int FincaHipotecada
        {
            get { return _FincaHipotecada; }
            set { _FincaHipotecada = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTFINADQ")]
        public int FincaAdquirida
        {
            get { return _FincaAdquirida; }
            set { _FincaAdquirida = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTASIMT")]
        public decimal ImporteTasacion
        {
            get { return _ImporteTasacion; }
            set { _ImporteTasacion = value; }
        }
        /// <summary>
        /// CodigoProtocolo maps to NOTGESPRO and CodigoProtocoloGestion to NOTGES_ID. The names are
        /// close, so check the attribute to see which one reads which column.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTGESPRO")]
        public int CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTGES_ID")]
        public int CodigoProtocoloGestion
        {
            get { return _CodigoProtocoloGestion; }
            set { _CodigoProtocoloGestion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTGESIMP")]
        public decimal ImporteGestion
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value; }
        }
        /// <summary>
        /// SolicitudEldeRel maps to NOTSOLDGT and EstadoGestion to NOTGESEST. Both are free
        /// strings, and this class applies no check on their content.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTSOLDGT")]
        public string SolicitudEldeRel
        {
            get { return _SolicitudEldeRel; }
            set { _SolicitudEldeRel = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTGESEST")]
        public string EstadoGestion
        {
            get { return _EstadoGestion; }
            set { _EstadoGestion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTCODREG")]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGAMC")]
        public int CodigoAmbitoCompetencial
        {
            get { return _CodigoAmbitoCompetencial; }
            set { _CodigoAmbitoCompetencial = value; }
        }
        /// <summary>
        /// ReferenciaCatastral, IDUFIR and CRU are kept as strings, so leading zeros and letters
        /// from the source survive. No format or length check is made here.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTREFCAT")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTREGIDU")]
        public string IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTCODCRU")]
        public string CRU
        {
            get { return _CRU; }
            set { _CRU = value; }
        }
        /// <summary>
        /// Duplicado and SubFinca are strings, unlike the int markers around them, so code that
        /// compares them must use string comparison.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTDUPLIC")]
        public string Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTSUBFIN")]
        public string SubFinca
        {
            get { return _SubFinca; }
            set { _SubFinca = value; }
        }
        /// <summary>
        /// IdBienXMLNOA travels in the data contract but has no column, so code that builds the
        /// object from a row has to set it separately.
        /// </summary>
        [DataMember()]
        public int IdBienXMLNOA
        {
            get { return _IdBienXMLNOA; }
            set { _IdBienXMLNOA = value; }
        }
        /// <summary>
        /// Garaje through NaveIndustrial are the last five ints, each mapped to its own NOT column.
        /// They read 0 until a value is copied or assigned.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTGARAJE")]
        public int Garaje
        {
            get { return _Garaje; }
            set { _Garaje = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTTRASTE")]
        public int Trastero
        {
            get { return _Trastero; }
            set { _Trastero = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTVIVIEN")]
        public int Vivienda
        {
            get { return _Vivienda; }
            set { _Vivienda = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTLOCCOM")]
        public int LocalComercial
        {
            get { return _LocalComercial; }
            set { _LocalComercial = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("NOTNAVIND")]
        public int NaveIndustrial
        {
            get { return _NaveIndustrial; }
            set { _NaveIndustrial = value; }
        }
        #endregion
    }
}
