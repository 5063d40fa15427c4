/*
 * Holds one record of a report as a flat set of values plus three child lists. Each scalar value
 * lives in a private field with a starting value. It is exposed through a plain get/set property
 * that carries a column name string and a DataMember mark. The three lists carry only DataMember.
 * No property checks, converts or derives anything, and no member reads another, so the properties
 * can be set in any order and an unset one keeps its field's starting value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Both marks are present: with DataContract, DataContractSerializer writes only members marked
    /// DataMember (here every property), while formatters that honour Serializable walk the private
    /// fields instead.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntProtocoloInforme600MadridModel
    {
        /// <summary>
        /// The trailing numbers count fields from zero in declaration order: _Delegacion is 0,
        /// _Fecha 3, _Provincia 7, through _CodigoTipoImpositivo at 37, giving 38 scalar fields
        /// before the lists; inserting a field shifts every later count, so the markers need
        /// renumbering to stay true.
        /// </summary>
        string _Delegacion = "";//0
        decimal _Codigo = 0;
        decimal _CodigoProtocolo = 0;
        /// <summary>
        /// An untouched instance reports DateTime.MinValue rather than an empty value, so a test
        /// for "no date given" has to compare against MinValue.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;//3
        string _Concepto = "";
        string _Abreviatura = "";
        string _Municipio = "";
        string _Provincia = "";//7
        string _DocumentoPublico = "";
        string _DocumentoJudicial = "";
        string _DocumentoAdministrativo = "";
        string _Prescrito = "";//11
        string _Exenta = "";
        string _NoSujeta = "";
        string _FundamentoBeneficio = "";
        string _LiquidacionComplementaria = "";//15
        string _NumeroPrimeraAutoliquidacion = "";
        /// <summary>
        /// Unlike _Fecha this date is kept as text, and nothing here parses or checks its format,
        /// so whatever string is assigned is returned unchanged.
        /// </summary>
        string _FechaPrimeraAutoliquidacion = "";
        string _NumeroPresentacion = "";
        decimal _PorcentajeReduccion = 0;//19
        decimal _PorcentajeTipoLiquidacion = 0;
        decimal _LiquidacionBonificacionCuota = 0;
        decimal _Casilla10 = 0;
        decimal _Casilla11 = 0;//23
        decimal _LiquidacionTotal = 0;
        decimal _CodigoConcepto = 0;
        decimal _CodigoDesglose = 0;
        string _Documento = "";//27
        /// <summary>
        /// This percentage is a float while _PorcentajeReduccion and _PorcentajeTipoLiquidacion are
        /// decimal, so moving a value between them needs an explicit cast, and float keeps about
        /// seven significant digits: 12.3456789 stored here reads back as 12.345679.
        /// </summary>
        float _Porcentaje = 0;
        decimal _BaseImponible = 0;
        string _MotivoExoneracion = "";
        int _CodigoUsuario = 0;//31
        string _CodigoINEMunicipio = "";
        string _CodigoINEProvincia = "";
        string _OficinaLiquidacion = "";
        string _CodigoOficina = "";
        int _CodigoRegistro = 0;//36
        int _CodigoTipoImpositivo = 0;//37
        /// <summary>
        /// The lists start empty so a new instance can have items added without a null check; each
        /// getter hands out this same list object, so items added through one reference are seen by
        /// every holder of the model.
        /// </summary>
        List<EntTransmitenteModel> _Transmitentes = new List<EntTransmitenteModel>();
        List<EntPasivoModel> _Pasivos = new List<EntPasivoModel>();
        List<EntBienModel> _Bienes = new List<EntBienModel>();

		/// <summary>
		/// The constructor does nothing; all defaults come from the field initializers.
		/// DataContractSerializer skips both when deserializing, so members absent from incoming
		/// data come back null for strings and lists, not "" or an empty list.
		/// </summary>
		public EntProtocoloInforme600MadridModel()
		{
		}
        /// <summary>
        /// The column string is independent of the property name: renaming Delegacion keeps column
        /// INFDELEGA, while the DataMember name, taken from the property name when none is given,
        /// does change and so alters the serialized contract.
        /// </summary>
        [DataTableColumnAssignation("INFDELEGA")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("INF600MCOD")]
        [DataMember()]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("PROCODINT")]
        [DataMember()]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        /// Returns the stored DateTime as is, including the MinValue default when nothing has been
        /// assigned.
        /// </summary>
        [DataTableColumnAssignation("INF600MFEC")]
        [DataMember()]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataTableColumnAssignation("INF600MCON")]
        [DataMember()]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataTableColumnAssignation("INF600MEAB")]
        [DataMember()]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [DataTableColumnAssignation("INF600MMUN")]
        [DataMember()]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataTableColumnAssignation("INF600MPRV")]
        [DataMember()]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataTableColumnAssignation("INF600MPUB")]
        [DataMember()]
        public string DocumentoPublico
        {
            get { return _DocumentoPublico; }
            set { _DocumentoPublico = value; }
        }
        [DataTableColumnAssignation("INF600MJUD")]
        [DataMember()]
        public string DocumentoJudicial
        {
            get { return _DocumentoJudicial; }
            set { _DocumentoJudicial = value; }
        }
        [DataTableColumnAssignation("INF600MADM")]
        [DataMember()]
        public string DocumentoAdministrativo
        {
            get { return _DocumentoAdministrativo; }
            set { _DocumentoAdministrativo = value; }
        }
        [DataTableColumnAssignation("INF600MPRE")]
        [DataMember()]
        public string Prescrito
        {
            get { return _Prescrito; }
            set { _Prescrito = value; }
        }
        [DataTableColumnAssignation("INF600MEXE")]
        [DataMember()]
        public string Exenta
        {
            get { return _Exenta; }
            set { _Exenta = value; }
        }
        [DataTableColumnAssignation("INF600MNSJ")]
        [DataMember()]
        public string NoSujeta
        {
            get { return _NoSujeta; }
            set { _NoSujeta = value; }
        }
        [DataTableColumnAssignation("INF600MFUN")]
        [DataMember()]
        public string FundamentoBeneficio
        {
            get { return _FundamentoBeneficio; }
            set { _FundamentoBeneficio = value; }
        }
        [DataTableColumnAssignation("INF600MLIQ")]
        [DataMember()]
        public string LiquidacionComplementaria
        {
            get { return _LiquidacionComplementaria; }
            set { _LiquidacionComplementaria = value; }
        }
        [DataTableColumnAssignation("INF600MN1L")]
        [DataMember()]
        public string NumeroPrimeraAutoliquidacion
        {
            get { return _NumeroPrimeraAutoliquidacion; }
            set { _NumeroPrimeraAutoliquidacion = value; }
        }
        /// <summary>
        /// Paired with NumeroPrimeraAutoliquidacion above; the two are separate strings and nothing
        /// here requires one to be filled when the other is.
        /// </summary>
        [DataTableColumnAssignation("INF600MF1L")]
        [DataMember()]
        public string FechaPrimeraAutoliquidacion
        {
            get { return _FechaPrimeraAutoliquidacion; }
            set { _FechaPrimeraAutoliquidacion = value; }
        }
        [DataTableColumnAssignation("INF600MNPR")]
        [DataMember()]
        public string NumeroPresentacion
        {
            get { return _NumeroPresentacion; }
            set { _NumeroPresentacion = value; }
        }
        [DataTableColumnAssignation("INF600MRED")]
        [DataMember()]
        public decimal PorcentajeReduccion
        {
            get { return _PorcentajeReduccion; }
            set { _PorcentajeReduccion = value; }
        }
        [DataTableColumnAssignation("INF600MTIP")]
        [DataMember()]
        public decimal PorcentajeTipoLiquidacion
        {
            get { return _PorcentajeTipoLiquidacion; }
            set { _PorcentajeTipoLiquidacion = value; }
        }
        [DataTableColumnAssignation("INF600MBNF")]
        [DataMember()]
        public decimal LiquidacionBonificacionCuota
        {
            get { return _LiquidacionBonificacionCuota; }
            set { _LiquidacionBonificacionCuota = value; }
        }
        [DataTableColumnAssignation("INF600MC10")]
        [DataMember()]
        public decimal Casilla10
        {
            get { return _Casilla10; }
            set { _Casilla10 = value; }
        }
        [DataTableColumnAssignation("INF600MC11")]
        [DataMember()]
        public decimal Casilla11
        {
            get { return _Casilla11; }
            set { _Casilla11 = value; }
        }
        [DataTableColumnAssignation("INF600MTOT")]
        [DataMember()]
        public decimal LiquidacionTotal
        {
            get { return _LiquidacionTotal; }
            set { _LiquidacionTotal = value; }
        }
        [DataTableColumnAssignation("CONCODINT")]
        [DataMember()]
        public decimal CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        [DataTableColumnAssignation("DESCODINT")]
        [DataMember()]
        public decimal CodigoDesglose
        {
            get { return _CodigoDesglose; }
            set { _CodigoDesglose = value; }
        }
        [DataTableColumnAssignation("INFDOCUMT")]
        [DataMember()]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        /// <summary>
        /// Callers assigning a decimal or double here must cast to float, and values beyond float
        /// precision are rounded on assignment, not on read.
        /// </summary>
        [DataTableColumnAssignation("INFPORDES")]
        [DataMember()]
        public float Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        /// <summary>
        /// Stored and returned exactly as given; no rounding or sign check is applied, so a
        /// negative base is kept as is.
        /// </summary>
        [DataTableColumnAssignation("INFBASIMP")]
        [DataMember()]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        [DataTableColumnAssignation("INF600EXO")]
        [DataMember()]
        public string MotivoExoneracion
        {
            get { return _MotivoExoneracion; }
            set { _MotivoExoneracion = value; }
        }
        /// <summary>
        /// CodigoUsuario is an int while Codigo and CodigoProtocolo are decimal, so a decimal
        /// source value must be converted, and one outside the int range overflows in that
        /// conversion.
        /// </summary>
        [DataTableColumnAssignation("INFCODUSU")]
        [DataMember()]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        [DataTableColumnAssignation("INF600MINEMUN")]
        [DataMember()]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [DataTableColumnAssignation("INF600MINEPRV")]
        [DataMember()]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [DataTableColumnAssignation("INFOFILIQ")]
        [DataMember()]
        public string OficinaLiquidacion
        {
            get { return _OficinaLiquidacion; }
            set { _OficinaLiquidacion = value; }
        }
        [DataTableColumnAssignation("INFCODOFI")]
        [DataMember()]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataTableColumnAssignation("INFCODREG")]
        [DataMember()]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        /// <summary>
        /// The //37 here matches the field count above, marking the last column-tagged property.
        /// </summary>
        [DataTableColumnAssignation("INFTIPIMT")]//37
        [DataMember()]
        public int CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }
        /// <summary>
        /// The lists carry no column name, unlike every scalar property; they are DataMember only,
        /// so their element types must also be serializable by whichever serializer handles this
        /// model.
        /// </summary>
        [DataMember()]
        public List<EntTransmitenteModel> Transmitentes
        {
            get { return _Transmitentes; }
            set { _Transmitentes = value; }
        }
        [DataMember()]
        public List<EntPasivoModel> Pasivos
        {
            get { return _Pasivos; }
            set { _Pasivos = value; }
        }
        /// <summary>
        /// The setter replaces the list reference outright: assigning null makes Bienes return
        /// null, and the earlier list object is no longer reachable through this model.
        /// </summary>
        [DataMember()]
        public List<EntBienModel> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }
    }
}
