/*
 * Carries one record as a plain property bag with no logic of its own. Every scalar property reads
 * and writes a private backing field and names a column through DataTableColumnAssignation, while
 * Transmitentes, Pasivos and Bienes name none. Each property is a DataMember and the class is also
 * Serializable, so DataContractSerializer can carry it through its DataMember properties, and
 * field-based formatters can copy its private fields. Nothing here is computed or checked, and no
 * property reads another.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;

    [DataContract]
    [Serializable]
    public class EntProtocoloInforme601MadridModel {
        /// <summary>
        /// With new, these fields start as empty strings, zero numbers, DateTime.MinValue and empty
        /// lists, so a fresh instance has no null members. DataContractSerializer runs neither
        /// field initializers nor the constructor when it deserializes, so a member missing from
        /// the payload stays at the type default (null for strings and lists) instead.
        /// </summary>
        private System.String _Delegacion = "";
        private System.Decimal _Codigo = 0;
        private System.Decimal _CodigoProtocolo = 0;
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue stands for "not set". Code that must tell
        /// a real date from an unset one has to compare against it.
        /// </summary>
        private System.DateTime _Fecha = DateTime.MinValue;
        private System.String _Concepto = "";
        private System.String _Abreviatura = "";
        private System.String _Municipio = "";
        private System.String _Provincia = "";
        private System.String _Prescrito = "";
        private System.String _Exenta = "";
        private System.String _NoSujeta = "";
        private System.String _FundamentoBeneficio = "";
        private System.String _LiquidacionComplementaria = "";
        private System.String _NumeroPrimeraAutoliquidacion = "";
        /// <summary>
        /// Held as text, unlike _Fecha, so setting it parses and checks nothing; an empty string is
        /// its unset value.
        /// </summary>
        private System.String _FechaPrimeraAutoliquidacion = "";
        private System.String _NumeroPresentacion = "";
        private System.Decimal _PorcentajeReduccion = 0;
        private System.Decimal _PorcentajeTipoLiquidacion = 0;
        private System.Decimal _LiquidacionBonificacionCuota = 0;
        private System.Decimal _Casilla10 = 0;
        private System.Decimal _Casilla11 = 0;
        private System.Decimal _LiquidacionTotal = 0;
        private System.Decimal _CodigoConcepto = 0;
        private System.Decimal _CodigoDesglose = 0;
        private System.String _Documento = "";
        /// <summary>
        /// Single, while the other percentage and amount fields are Decimal. Mixing them needs an
        /// explicit cast such as (decimal)Porcentaje, and this value only keeps about seven
        /// significant digits.
        /// </summary>
        private System.Single _Porcentaje = 0;
        private System.Decimal _BaseImponible = 0;
        private System.String _MotivoExoneracion = "";
        private System.Int32 _CodigoUsuario = 0;
        private System.String _CodigoINEMunicipio = "";
        private System.String _CodigoINEProvincia = "";
        private System.String _DocumentoPublico = "";
        private System.String _DocumentoJudicial = "";
        private System.String _DocumentoAdministrativo = "";
        private System.String _OficinaLiquidacion = "";
        private System.String _CodigoOficina = "";
        private System.Int32 _CodigoTipoImpositivo = 0;
        /// <summary>
        /// Starting as empty lists lets callers on a newly built instance call Add without a null
        /// check first.
        /// </summary>
        private List<EntTransmitenteModel> _Transmitentes = new List<EntTransmitenteModel>();
        private List<EntPasivoModel> _Pasivos = new List<EntPasivoModel>();
        private List<EntBienModel>  _Bienes = new List<EntBienModel>();

        /// <summary>
        /// An explicit parameterless constructor with an empty body; every starting value comes
        /// from the field initializers, which run before it.
        /// </summary>
        public EntProtocoloInforme601MadridModel() {

        }

        /// <summary>
        /// The string in DataTableColumnAssignation is the column this property is tied to.
        /// Renaming the property leaves that string alone, while editing the string changes which
        /// column it names.
        /// </summary>
        [DataTableColumnAssignation("INFDELEGA")]
        [DataMember]
        public System.String Delegacion {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Codes are Decimal rather than integer, so 12m and 12.0m compare equal but keep their own
        /// scale when turned into text.
        /// </summary>
        [DataTableColumnAssignation("INF601MCOD")]
        [DataMember]
        public System.Decimal Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PROCODINT")]
        [DataMember]
        public System.Decimal CodigoProtocolo {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataTableColumnAssignation("INF601MFEC")]
        [DataMember]
        public System.DateTime Fecha {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataTableColumnAssignation("INF601MCON")]
        [DataMember]
        public System.String Concepto {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataTableColumnAssignation("INF601MEAB")]
        [DataMember]
        public System.String Abreviatura {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataTableColumnAssignation("INF601MMUN")]
        [DataMember]
        public System.String Municipio {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataTableColumnAssignation("INF601MPRV")]
        [DataMember]
        public System.String Provincia {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("INF601MPRE")]
        [DataMember]
        public System.String Prescrito {
            get { return _Prescrito; }
            set { _Prescrito = value; }
        }

        [DataTableColumnAssignation("INF601MEXE")]
        [DataMember]
        public System.String Exenta {
            get { return _Exenta; }
            set { _Exenta = value; }
        }

        [DataTableColumnAssignation("INF601MNSJ")]
        [DataMember]
        public System.String NoSujeta {
            get { return _NoSujeta; }
            set { _NoSujeta = value; }
        }

        [DataTableColumnAssignation("INF601MFUN")]
        [DataMember]
        public System.String FundamentoBeneficio {
            get { return _FundamentoBeneficio; }
            set { _FundamentoBeneficio = value; }
        }

        [DataTableColumnAssignation("INF601MLIQ")]
        [DataMember]
        public System.String LiquidacionComplementaria {
            get { return _LiquidacionComplementaria; }
            set { _LiquidacionComplementaria = value; }
        }

        [DataTableColumnAssignation("INF601MN1L")]
        [DataMember]
        public System.String NumeroPrimeraAutoliquidacion {
            get { return _NumeroPrimeraAutoliquidacion; }
            set { _NumeroPrimeraAutoliquidacion = value; }
        }

        [DataTableColumnAssignation("INF601MF1L")]
        [DataMember]
        public System.String FechaPrimeraAutoliquidacion {
            get { return _FechaPrimeraAutoliquidacion; }
            set { _FechaPrimeraAutoliquidacion = value; }
        }

        [DataTableColumnAssignation("INF601MNPR")]
        [DataMember]
        public System.String NumeroPresentacion {
            get { return _NumeroPresentacion; }
            set { _NumeroPresentacion = value; }
        }

        [DataTableColumnAssignation("INF601MRED")]
        [DataMember]
        public System.Decimal PorcentajeReduccion {
            get { return _PorcentajeReduccion; }
            set { _PorcentajeReduccion = value; }
        }

        [DataTableColumnAssignation("INF601MTIP")]
        [DataMember]
        public System.Decimal PorcentajeTipoLiquidacion {
            get { return _PorcentajeTipoLiquidacion; }
            set { _PorcentajeTipoLiquidacion = value; }
        }

        [DataTableColumnAssignation("INF601MBNF")]
        [DataMember]
        public System.Decimal LiquidacionBonificacionCuota {
            get { return _LiquidacionBonificacionCuota; }
            set { _LiquidacionBonificacionCuota = value; }
        }

        [DataTableColumnAssignation("INF601MC10")]
        [DataMember]
        public System.Decimal Casilla10 {
            get { return _Casilla10; }
            set { _Casilla10 = value; }
        }

        [DataTableColumnAssignation("INF601MC11")]
        [DataMember]
        public System.Decimal Casilla11 {
            get { return _Casilla11; }
            set { _Casilla11 = value; }
        }

        /// <summary>
        /// Stored exactly as set. Nothing here sums Casilla10, Casilla11,
        /// LiquidacionBonificacionCuota or BaseImponible into it, so keeping it consistent with
        /// them rests on whoever sets it.
        /// </summary>
        [DataTableColumnAssignation("INF601MTOT")]
        [DataMember]
        public System.Decimal LiquidacionTotal {
            get { return _LiquidacionTotal; }
            set { _LiquidacionTotal = value; }
        }

        [DataTableColumnAssignation("CONCODINT")]
        [DataMember]
        public System.Decimal CodigoConcepto {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [DataTableColumnAssignation("DESCODINT")]
        [DataMember]
        public System.Decimal CodigoDesglose {
            get { return _CodigoDesglose; }
            set { _CodigoDesglose = value; }
        }

        [DataTableColumnAssignation("INFDOCUMT")]
        [DataMember]
        public System.String Documento {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Maps to INFPORDES as a Single; see _Porcentaje for the precision and cast this brings
        /// when combined with the Decimal amounts.
        /// </summary>
        [DataTableColumnAssignation("INFPORDES")]
        [DataMember]
        public System.Single Porcentaje {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataTableColumnAssignation("INFBASIMP")]
        [DataMember]
        public System.Decimal BaseImponible {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        /// <summary>
        /// Its column name follows the INF600 pattern rather than the INF601M one used by most
        /// properties here, so a search for INF601M columns does not find it.
        /// </summary>
        [DataTableColumnAssignation("INF600EXO")]
        [DataMember]
        public System.String MotivoExoneracion {
            get { return _MotivoExoneracion; }
            set { _MotivoExoneracion = value; }
        }

        /// <summary>
        /// Int32, unlike the Decimal codes above, so copying a Decimal code into it needs an
        /// explicit conversion that fails or truncates on out-of-range or fractional values.
        /// </summary>
        [DataTableColumnAssignation("INFCODUSU")]
        [DataMember]
        public System.Int32 CodigoUsuario {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Kept as text, so leading zeros survive: "08" stays two characters instead of becoming
        /// the number 8.
        /// </summary>
        [DataTableColumnAssignation("INF601MINEMUN")]
        [DataMember]
        public System.String CodigoINEMunicipio {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        [DataTableColumnAssignation("INF601MINEPRV")]
        [DataMember]
        public System.String CodigoINEProvincia {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataTableColumnAssignation("INF601MPUB")]
        [DataMember]
        public System.String DocumentoPublico {
            get { return _DocumentoPublico; }
            set { _DocumentoPublico = value; }
        }

        [DataTableColumnAssignation("INF601MJUD")]
        [DataMember]
        public System.String DocumentoJudicial {
            get { return _DocumentoJudicial; }
            set { _DocumentoJudicial = value; }
        }

        [DataTableColumnAssignation("INF601MADM")]
        [DataMember]
        public System.String DocumentoAdministrativo {
            get { return _DocumentoAdministrativo; }
            set { _DocumentoAdministrativo = value; }
        }

        [DataTableColumnAssignation("INFOFILIQ")]
        [DataMember]
        public System.String OficinaLiquidacion {
            get { return _OficinaLiquidacion; }
            set { _OficinaLiquidacion = value; }
        }

        [DataTableColumnAssignation("INFCODOFI")]
        [DataMember]
        public System.String CodigoOficina {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        /// <summary>
        /// Int32 like CodigoUsuario; zero is both its default and a possible stored value, so zero
        /// alone does not show whether it was ever set.
        /// </summary>
        [DataTableColumnAssignation("INFTIPIMT")]
        [DataMember]
        public System.Int32 CodigoTipoImpositivo {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }

        /// <summary>
        /// Has no column attribute, so it is serialized as a DataMember but names no column. The
        /// getter returns the stored list itself, so Add or Remove on the result changes this
        /// instance. The setter keeps whatever it receives, null included, in place of the initial
        /// empty list.
        /// </summary>
        [DataMember]
        public List<EntTransmitenteModel> Transmitentes {
            get { return _Transmitentes; }
            set { _Transmitentes = value; }
        }

        /// <summary>
        /// Same rules as Transmitentes: no column name, a live list is returned, and a null set
        /// replaces the empty default.
        /// </summary>
        [DataMember]
        public List<EntPasivoModel> Pasivos {
            get { return _Pasivos; }
            set { _Pasivos = value; }
        }

        [DataMember]
        public List<EntBienModel> Bienes {
            // Same rules as Transmitentes and Pasivos: a reference to the stored list is returned,
            // and the setter accepts null.
            get { return _Bienes; }
            set { _Bienes = value; }
        }
    }
}
