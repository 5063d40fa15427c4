/*
 * Models one record of the DGTINF601M data as a set of Field objects, plus three lists of related
 * EntTransmitenteRequest, EntPasivoRequest and EntBienRequest items. Every scalar value travels
 * inside a Field instead of a plain property, so each getter hands out, and each setter replaces,
 * the whole Field object along with the code, DbType, label and flags it was built with.
 * Validation rules sit as attributes on the public properties: length limits, numeric checks and
 * one required field. Nothing in this class checks them itself. The class has no methods of its
 * own, so any behaviour beyond storage comes from GenericModel and from whatever reads the
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Both markers are applied so the object can go through binary serialization, which works on
    /// the private fields, or data-contract serialization, which only carries the properties marked
    /// DataMember.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntProtocoloInforme601MadridRequest : GenericModel
    {

        #region Fields
        /// <summary>
        /// Each Field gets a per-field code first, a DbType second, the same DGTINF601M value third
        /// and a readable label fourth, then boolean flags. Delegacion's flags (false, true, false,
        /// true) differ from the all-false pattern used by most fields below, so copy a line's
        /// flags exactly when adding a field.
        /// </summary>
        private Field _Delegacion = new Field("INFDELEGA", DbType.String, "DGTINF601M", "Delegación", false, true, false, true);
        /// <summary>
        /// Codigo is the only field built with the flags (false, true, true, true). It shares the
        /// second and fourth true flags with Delegacion alone.
        /// </summary>
        private Field _Codigo = new Field("INF601MCOD", DbType.Decimal, "DGTINF601M", "Código", false, true, true, true);
        /// <summary>
        /// From here on, every field except CodigoTipoImpositivo uses the same four false flags.
        /// The DbType chosen here must agree with the validator on the matching property, for
        /// example Decimal with IsNumericValidator.
        /// </summary>
        private Field _CodigoProtocolo = new Field("PROCODINT", DbType.Decimal, "DGTINF601M", "Código Protocolo", false, false, false, false);
        /// <summary>
        /// Fecha is typed DateTime, unlike FechaPrimeraAutoliquidacion further down, which is held
        /// as a string.
        /// </summary>
        private Field _Fecha = new Field("INF601MFEC", DbType.DateTime, "DGTINF601M", "Fecha", false, false, false, false);
        private Field _Concepto = new Field("INF601MCON", DbType.String, "DGTINF601M", "Concepto", false, false, false, false);
        private Field _Abreviatura = new Field("INF601MEAB", DbType.String, "DGTINF601M", "Abreviatura", false, false, false, false);
        private Field _Municipio = new Field("INF601MMUN", DbType.String, "DGTINF601M", "Municipio", false, false, false, false);
        private Field _Provincia = new Field("INF601MPRV", DbType.String, "DGTINF601M", "Provincia", false, false, false, false);
        private Field _Prescrito = new Field("INF601MPRE", DbType.String, "DGTINF601M", "Documento Público", false, false, false, false);
        private Field _Exenta = new Field("INF601MEXE", DbType.String, "DGTINF601M", "Exenta", false, false, false, false);
        private Field _NoSujeta = new Field("INF601MNSJ", DbType.String, "DGTINF601M", "No Sujeta", false, false, false, false);
        private Field _FundamentoBeneficio = new Field("INF601MFUN", DbType.String, "DGTINF601M", "Fundamento Beneficio", false, false, false, false);
        private Field _LiquidacionComplementaria = new Field("INF601MLIQ", DbType.String, "DGTINF601M", "Liquidación Complementaria", false, false, false, false);
        private Field _NumeroPrimeraAutoliquidacion = new Field("INF601MN1L", DbType.String, "DGTINF601M", "Número Primera Autoliquidación", false, false, false, false);
        /// <summary>
        /// This date is held as String, not DateTime, so no date typing happens at this level. The
        /// property below caps the text at ten characters.
        /// </summary>
        private Field _FechaPrimeraAutoliquidacion = new Field("INF601MF1L", DbType.String, "DGTINF601M", "Fecha Primera Autoliquidación", false, false, false, false);
        private Field _NumeroPresentacion = new Field("INF601MNPR", DbType.String, "DGTINF601M", "Número Presentación", false, false, false, false);
        private Field _PorcentajeReduccion = new Field("INF601MRED", DbType.Decimal, "DGTINF601M", "Porcentaje Reducción", false, false, false, false);
        private Field _PorcentajeTipoLiquidacion = new Field("INF601MTIP", DbType.Decimal, "DGTINF601M", "Porcentaje Tipo Liquidación", false, false, false, false);
        private Field _LiquidacionBonificacionCuota = new Field("INF601MBNF", DbType.Decimal, "DGTINF601M", "Liquidación Bonificación Cuota", false, false, false, false);
        private Field _Casilla10 = new Field("INF601MC10", DbType.Decimal, "DGTINF601M", "Casilla 10", false, false, false, false);
        private Field _Casilla11 = new Field("INF601MC11", DbType.Decimal, "DGTINF601M", "Casilla 11", false, false, false, false);
        private Field _LiquidacionTotal = new Field("INF601MTOT", DbType.Decimal, "DGTINF601M", "Liquidación Total", false, false, false, false);
        private Field _CodigoConcepto = new Field("CONCODINT", DbType.Decimal, "DGTINF601M", "Codigo Concepto", false, false, false, false);
        private Field _CodigoDesglose = new Field("DESCODINT", DbType.Decimal, "DGTINF601M", "Código Desglose", false, false, false, false);
        private Field _Documento = new Field("INFDOCUMT", DbType.String, "DGTINF601M", "Documento", false, false, false, false);
        /// <summary>
        /// Porcentaje is the only Double field, while the other percentages and amounts use
        /// Decimal. Its values therefore go through binary floating point, where 0.1, for example,
        /// has no exact representation.
        /// </summary>
        private Field _Porcentaje = new Field("INFPORDES", DbType.Double, "DGTINF601M", "Porcentaje", false, false, false, false);
        private Field _BaseImponible = new Field("INFBASIMP", DbType.Decimal, "DGTINF601M", "Base Imponible", false, false, false, false);
        private Field _MotivoExoneracion = new Field("INF600EXO", DbType.String, "DGTINF601M", "Motivo Exoneración", false, false, false, false);
        /// <summary>
        /// CodigoUsuario is an Int32 field, unlike the Decimal codes such as CodigoProtocolo, so
        /// whole numbers are expected here.
        /// </summary>
        private Field _CodigoUsuario = new Field("INFCODUSU", System.Data.DbType.Int32, "DGTINF601M", "Código Usuario", false, false, false, false);
        private Field _CodigoINEMunicipio = new Field("INF601MINEMUN", DbType.String, "DGTINF601M", "Código INE Municipio", false, false, false, false);
        private Field _CodigoINEProvincia = new Field("INF601MINEPRV", DbType.String, "DGTINF601M", "Código INE Provincia", false, false, false, false);
        private Field _DocumentoPublico = new Field("INF601MPUB", DbType.String, "DGTINF601M", "Documento Público", false, false, false, false);
        private Field _DocumentoJudicial = new Field("INF601MJUD", DbType.String, "DGTINF601M", "Documento Judicial", false, false, false, false);
        private Field _DocumentoAdministrativo = new Field("INF601MADM", DbType.String, "DGTINF601M", "Documento Administrativo", false, false, false, false);
        private Field _OficinaLiquidacion = new Field("INFOFILIQ", DbType.String, "DGTINF601M", "Oficina Liquidación", false, false, false, false);
        private Field _CodigoOficina = new Field("INFCODOFI", DbType.String, "DGTINF601M", "Código Oficina", false, false, false, false);
        /// <summary>
        /// CodigoTipoImpositivo calls a ten-argument Field constructor, passing two more false
        /// flags than every other field. Switching it to the eight-argument form would use a
        /// different overload.
        /// </summary>
        private Field _CodigoTipoImpositivo = new Field("INFTIPIMT", System.Data.DbType.Int32, "DGTINF601M", "Código Tipo Impositivo", false, false, false, false, false, false);

        /// <summary>
        /// The three lists start empty, so a newly constructed request can take Add calls without a
        /// null check. DataContractSerializer creates objects without running field initializers,
        /// so after deserialization these lists hold only what the payload and any base-class logic
        /// supply.
        /// </summary>
        private List<EntTransmitenteRequest> _Transmitentes = new List<EntTransmitenteRequest>();
        private List<EntPasivoRequest> _Pasivos = new List<EntPasivoRequest>();
        private List<EntBienRequest> _Bienes = new List<EntBienRequest>();
        #endregion
        #region Campos protocolo
        /// <summary>
        /// Delegacion is the only property with RequiredFieldValidator and IsBranchProperty. Its
        /// text is limited to three characters.
        /// </summary>
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [RequiredFieldValidator()]
        [System.Runtime.Serialization.DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            // The setter swaps the Field reference itself, so a Field built elsewhere brings along
            // its own code, DbType, label and flags in place of those declared above.
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Codigo carries no validator attribute, unlike the other Decimal fields. It relies only
        /// on the flags given to its Field.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// IsNumericValidator is the only check on this code. No length or required rule is
        /// attached.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        /// <summary>
        /// Concepto allows up to 200 characters, the second-largest text limit here after
        /// MotivoExoneracion's 1000.
        /// </summary>
        [StringLengthValidator(200)]
        [System.Runtime.Serialization.DataMember()]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(3)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Prescrito is one of several single-character fields, along with Exenta, NoSujeta,
        /// LiquidacionComplementaria and the three Documento flags. Each is limited to a length of
        /// 1.
        /// </summary>
        [StringLengthValidator(1)]
        [System.Runtime.Serialization.DataMember()]
        public Field Prescrito
        {
            get { return _Prescrito; }
            set { _Prescrito = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1)]
        public Field Exenta
        {
            get { return _Exenta; }
            set { _Exenta = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1)]
        public Field NoSujeta
        {
            get { return _NoSujeta; }
            set { _NoSujeta = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field FundamentoBeneficio
        {
            get { return _FundamentoBeneficio; }
            set { _FundamentoBeneficio = value; }
        }
        [StringLengthValidator(1)]
        [System.Runtime.Serialization.DataMember()]
        public Field LiquidacionComplementaria
        {
            get { return _LiquidacionComplementaria; }
            set { _LiquidacionComplementaria = value; }
        }
        /// <summary>
        /// NumeroPrimeraAutoliquidacion and NumeroPresentacion are both strings capped at twenty
        /// characters, so any leading zeros in them stay as typed.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(20)]
        public Field NumeroPrimeraAutoliquidacion
        {
            get { return _NumeroPrimeraAutoliquidacion; }
            set { _NumeroPrimeraAutoliquidacion = value; }
        }
        /// <summary>
        /// The length limit of 10 applies to the text form of the date, because its Field is typed
        /// String.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(10)]
        public Field FechaPrimeraAutoliquidacion
        {
            get { return _FechaPrimeraAutoliquidacion; }
            set { _FechaPrimeraAutoliquidacion = value; }
        }
        [StringLengthValidator(20)]
        [System.Runtime.Serialization.DataMember()]
        public Field NumeroPresentacion
        {
            get { return _NumeroPresentacion; }
            set { _NumeroPresentacion = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field PorcentajeReduccion
        {
            get { return _PorcentajeReduccion; }
            set { _PorcentajeReduccion = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field PorcentajeTipoLiquidacion
        {
            get { return _PorcentajeTipoLiquidacion; }
            set { _PorcentajeTipoLiquidacion = value; }
        }
        /// <summary>
        /// LiquidacionBonificacionCuota, the two Casilla fields and LiquidacionTotal are all
        /// Decimal amounts with only a numeric check. Nothing here ties the total to the other
        /// amounts.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field LiquidacionBonificacionCuota
        {
            get { return _LiquidacionBonificacionCuota; }
            set { _LiquidacionBonificacionCuota = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field Casilla10
        {
            get { return _Casilla10; }
            set { _Casilla10 = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field Casilla11
        {
            get { return _Casilla11; }
            set { _Casilla11 = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field LiquidacionTotal
        {
            get { return _LiquidacionTotal; }
            set { _LiquidacionTotal = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field CodigoDesglose
        {
            get { return _CodigoDesglose; }
            set { _CodigoDesglose = value; }
        }
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// IsNumericValidator is applied here as on the Decimal fields, even though the underlying
        /// Field is typed Double.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        /// <summary>
        /// MotivoExoneracion allows up to 1000 characters, the largest text limit on this class.
        /// Its field code follows a different pattern from the INF601M codes used by most other
        /// fields.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1000)]
        public Field MotivoExoneracion
        {
            get { return _MotivoExoneracion; }
            set { _MotivoExoneracion = value; }
        }

        /// <summary>
        /// A numeric check sits on an Int32 field, so a value with a fractional part would pass as
        /// numeric here and then meet the integer DbType.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// The municipality code is limited to four characters and the province code below to two.
        /// Both are stored as strings, not numbers.
        /// </summary>
        [StringLengthValidator(4)]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        /// <summary>
        /// DocumentoPublico, DocumentoJudicial and DocumentoAdministrativo are three separate
        /// one-character fields. Nothing in this class makes them exclusive of one another.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1)]
        public Field DocumentoPublico
        {
            get { return _DocumentoPublico; }
            set { _DocumentoPublico = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1)]
        public Field DocumentoJudicial
        {
            get { return _DocumentoJudicial; }
            set { _DocumentoJudicial = value; }
        }
        [StringLengthValidator(1)]
        [System.Runtime.Serialization.DataMember()]
        public Field DocumentoAdministrativo
        {
            get { return _DocumentoAdministrativo; }
            set { _DocumentoAdministrativo = value; }
        }
        /// <summary>
        /// OficinaLiquidacion allows 25 characters, while CodigoOficina below is capped at three.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(25)]
        public Field OficinaLiquidacion
        {
            get { return _OficinaLiquidacion; }
            set { _OficinaLiquidacion = value; }
        }
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(3)]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        /// <summary>
        /// This property sits over the field built with the ten-argument constructor. Its only
        /// attribute check is numeric, on an Int32 type.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator]
        public Field CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }

        #endregion
        #region Campos relación
        /// <summary>
        /// The related lists are DataMembers, so each EntTransmitenteRequest travels inside the
        /// same payload as this request. The setter accepts any list, including null.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntTransmitenteRequest> Transmitentes
        {
            get { return _Transmitentes; }
            set { _Transmitentes = value; }
        }
        /// <summary>
        /// Pasivos follows the same rules as Transmitentes: it starts empty, is serialized with the
        /// request and can be replaced wholesale.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntPasivoRequest> Pasivos
        {
            get { return _Pasivos; }
            set { _Pasivos = value; }
        }
        /// <summary>
        /// Bienes is the last related list. Like the other two, it carries no validation attribute
        /// at this level, so any checks on its items come from EntBienRequest's own members.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntBienRequest> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }
        #endregion
    }
}
