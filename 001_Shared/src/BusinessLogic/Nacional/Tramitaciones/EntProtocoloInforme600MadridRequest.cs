/*
 * Holds one request record whose properties each wrap a Field that binds it to a column of the
 * DGTINF600M table, with a DbType, a display label and boolean flags. Validation attributes on the
 * properties declare the input rules: presence, numeric content and maximum string length. Three
 * lists hold the child records of transmitters, liabilities and assets. With DataContract, only
 * the DataMember-marked public properties are serialized by the data contract serializer.
 * Serializable also exposes the private backing fields to field-based formatters.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic.Validation;
    using Generic.ModeledBusiness;

    #endregion

    /// <summary>
    /// Entidad Protocolo Informe 600 Madrid Request.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntProtocoloInforme600MadridRequest : GenericModel
    {
        #region Properties

        /// <summary>
        /// Every Field here names the same table string, so all properties map to one table; the
        /// first argument is the column name and the trailing flags vary per property. Only
        /// Delegacion and Codigo have the second flag set, and only Delegacion carries
        /// IsBranchProperty.
        /// </summary>
        private Field _Delegacion = new Field("INFDELEGA", DbType.String, "DGTINF600M", "Delegacion", false, true, false, true);
        /// <summary>
        /// Delegacion is required and capped at 3 characters, the same limit used by Abreviatura
        /// and CodigoOficina.
        /// </summary>
        [IsBranchProperty()]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [DataMember()]
        public Field Delegacion
        {
            // The getter returns the Field object itself, not its value, so callers read and write
            // the value through the Field. Assigning the property replaces the whole column
            // binding, including its column name and type.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Codigo is typed Double and has no validation attributes; it is the only Field whose
        /// third flag is true.
        /// </summary>
        private Field _Codigo = new Field("INF600MCOD", DbType.Double, "DGTINF600M", "Código", false, true, true, true);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoProtocolo is the only required property besides Delegacion and must also be
        /// numeric. Like CONCODINT and DESCODINT below, its column name does not use the INF600M
        /// prefix.
        /// </summary>
        private Field _CodigoProtocolo = new Field("PROCODINT", DbType.Double, "DGTINF600M", "Código Protocolo", false, false, false, true);
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// Fecha is the only DateTime column, while FechaPrimeraAutoliquidacion below keeps its
        /// date as text.
        /// </summary>
        private Field _Fecha = new Field("INF600MFEC", DbType.DateTime, "DGTINF600M", "Fecha", false, false, false, false);
        [DataMember()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Concepto accepts up to 200 characters; from here on no property carries
        /// RequiredFieldValidator, so all remaining values are optional by the declared rules.
        /// </summary>
        private Field _Concepto = new Field("INF600MCON", DbType.String, "DGTINF600M", "Concepto", false, false, false, false);
        [StringLengthValidator(200)]
        [DataMember()]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Abreviatura is capped at 3 characters.
        /// </summary>
        private Field _Abreviatura = new Field("INF600MEAB", DbType.String, "DGTINF600M", "Abreviatura", false, false, false, false);
        [StringLengthValidator(3)]
        [DataMember()]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private Field _Municipio = new Field("INF600MMUN", DbType.String, "DGTINF600M", "Municipio", false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember()]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private Field _Provincia = new Field("INF600MPRV", DbType.String, "DGTINF600M", "Provincia", false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// DocumentoPublico and the other one-character fields that follow (DocumentoJudicial,
        /// DocumentoAdministrativo, Prescrito, Exenta, NoSujeta and LiquidacionComplementaria) are
        /// strings capped at length 1. No attribute restricts which character is stored.
        /// </summary>
        private Field _DocumentoPublico = new Field("INF600MPUB", DbType.String, "DGTINF600M", "Documento Público", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field DocumentoPublico
        {
          get { return _DocumentoPublico; }
          set { _DocumentoPublico = value; }
        }

        private Field _DocumentoJudicial = new Field("INF600MJUD", DbType.String, "DGTINF600M", "Documento Judicial", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field DocumentoJudicial
        {
            get { return _DocumentoJudicial; }
            set { _DocumentoJudicial = value; }
        }

        private Field _DocumentoAdministrativo = new Field("INF600MADM", DbType.String, "DGTINF600M", "Documento Administrativo", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field DocumentoAdministrativo
        {
          get { return _DocumentoAdministrativo; }
          set { _DocumentoAdministrativo = value; }
        }

        private Field _Prescrito = new Field("INF600MPRE", DbType.String, "DGTINF600M", "Prescrito", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field Prescrito
        {
          get { return _Prescrito; }
          set { _Prescrito = value; }
        }

        private Field _Exenta = new Field("INF600MEXE", DbType.String, "DGTINF600M", "Exenta", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field Exenta
        {
          get { return _Exenta; }
          set { _Exenta = value; }
        }

        private Field _NoSujeta = new Field("INF600MNSJ", DbType.String, "DGTINF600M", "No Sujeta", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field NoSujeta
        {
          get { return _NoSujeta; }
          set { _NoSujeta = value; }
        }

        /// <summary>
        /// FundamentoBeneficio is capped at 100 characters.
        /// </summary>
        private Field _FundamentoBeneficio = new Field("INF600MFUN", DbType.String, "DGTINF600M", "Fundamento Beneficio", false, false, false, false);
        [StringLengthValidator(100)]
        [DataMember()]
        public Field FundamentoBeneficio
        {
          get { return _FundamentoBeneficio; }
          set { _FundamentoBeneficio = value; }
        }

        private Field _LiquidacionComplementaria = new Field("INF600MLIQ", DbType.String, "DGTINF600M", "Liquidación Complementaria", false, false, false, false);
        [StringLengthValidator(1)]
        [DataMember()]
        public Field LiquidacionComplementaria
        {
          get { return _LiquidacionComplementaria; }
          set { _LiquidacionComplementaria = value; }
        }

        /// <summary>
        /// NumeroPrimeraAutoliquidacion and NumeroPresentacion are strings of at most 20
        /// characters, so leading zeros and letters are kept, unlike the Double-typed codes.
        /// </summary>
        private Field _NumeroPrimeraAutoliquidacion = new Field("INF600MN1L", DbType.String, "DGTINF600M", "Número Primera Autoliquidación", false, false, false, false);
        [StringLengthValidator(20)]
        [DataMember()]
        public Field NumeroPrimeraAutoliquidacion
        {
          get { return _NumeroPrimeraAutoliquidacion; }
          set { _NumeroPrimeraAutoliquidacion = value; }
        }

        /// <summary>
        /// This date is declared as a 10-character String rather than DateTime like Fecha, so the
        /// column type implies no date parsing.
        /// </summary>
        private Field _FechaPrimeraAutoliquidacion = new Field("INF600MF1L", DbType.String, "DGTINF600M", "Fecha Primera Autoliquidación", false, false, false, false);
        [StringLengthValidator(10)]
        [DataMember()]
        public Field FechaPrimeraAutoliquidacion
        {
          get { return _FechaPrimeraAutoliquidacion; }
          set { _FechaPrimeraAutoliquidacion = value; }
        }

        private Field _NumeroPresentacion = new Field("INF600MNPR", DbType.String, "DGTINF600M", "Número Presentación", false, false, false, false);
        [StringLengthValidator(20)]
        [DataMember()]
        public Field NumeroPresentacion
        {
          get { return _NumeroPresentacion; }
          set { _NumeroPresentacion = value; }
        }

        /// <summary>
        /// The percentage and amount fields are Double with IsNumericValidator only. No attribute
        /// bounds their range, so a percentage such as 150 or -5 passes the declared rules.
        /// </summary>
        private Field _PorcentajeReduccion = new Field("INF600MRED", DbType.Double, "DGTINF600M", "Porcentaje Reducción", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field PorcentajeReduccion
        {
          get { return _PorcentajeReduccion; }
          set { _PorcentajeReduccion = value; }
        }

        private Field _PorcentajeTipoLiquidacion = new Field("INF600MTIP", DbType.Double, "DGTINF600M", "Porcentaje Tipo Liquidación", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field PorcentajeTipoLiquidacion
        {
          get { return _PorcentajeTipoLiquidacion; }
          set { _PorcentajeTipoLiquidacion = value; }
        }

        private Field _LiquidacionBonificacionCuota = new Field("INF600MBNF", DbType.Double, "DGTINF600M", "Liquidación Bonificación Cuota", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field LiquidacionBonificacionCuota
        {
          get { return _LiquidacionBonificacionCuota; }
          set { _LiquidacionBonificacionCuota = value; }
        }

        /// <summary>
        /// Casilla10 and Casilla11 follow the same Double-plus-numeric pattern as the amounts
        /// above.
        /// </summary>
        private Field _Casilla10 = new Field("INF600MC10", DbType.Double, "DGTINF600M", "Casilla 10", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field Casilla10
        {
          get { return _Casilla10; }
          set { _Casilla10 = value; }
        }

        private Field _Casilla11 = new Field("INF600MC11", DbType.Double, "DGTINF600M", "Casilla 11", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field Casilla11
        {
          get { return _Casilla11; }
          set { _Casilla11 = value; }
        }

        /// <summary>
        /// LiquidacionTotal is stored as its own column; nothing in this class derives it from the
        /// other amounts, so whoever fills the request sets it.
        /// </summary>
        private Field _LiquidacionTotal = new Field("INF600MTOT", DbType.Double, "DGTINF600M", "Liquidación Total", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field LiquidacionTotal
        {
          get { return _LiquidacionTotal; }
          set { _LiquidacionTotal = value; }
        }

        /// <summary>
        /// CodigoConcepto and CodigoDesglose share the CODINT column suffix with CodigoProtocolo,
        /// but unlike it they are optional.
        /// </summary>
        private Field _CodigoConcepto = new Field("CONCODINT", DbType.Double, "DGTINF600M", "Codigo Concepto", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoConcepto
        {
          get { return _CodigoConcepto; }
          set { _CodigoConcepto = value; }
        }

        private Field _CodigoDesglose = new Field("DESCODINT", DbType.Double, "DGTINF600M", "Código Desglose", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoDesglose
        {
          get { return _CodigoDesglose; }
          set { _CodigoDesglose = value; }
        }

        /// <summary>
        /// Documento, Porcentaje and BaseImponible use column names starting with INF rather than
        /// INF600M, like INFDELEGA.
        /// </summary>
        private Field _Documento = new Field("INFDOCUMT", DbType.String, "DGTINF600M", "Documento", false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember()]
        public Field Documento
        {
          get { return _Documento; }
          set { _Documento = value; }
        }

        private Field _Porcentaje = new Field("INFPORDES", DbType.Double, "DGTINF600M", "Porcentaje", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field Porcentaje
        {
          get { return _Porcentaje; }
          set { _Porcentaje = value; }
        }

        private Field _BaseImponible = new Field("INFBASIMP", DbType.Double, "DGTINF600M", "Base Imponible", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field BaseImponible
        {
          get { return _BaseImponible; }
          set { _BaseImponible = value; }
        }

        /// <summary>
        /// MotivoExoneracion has the largest length limit in the class, 1000 characters.
        /// </summary>
        private Field _MotivoExoneracion = new Field("INF600EXO", DbType.String, "DGTINF600M", "Motivo Exoneración", false, false, false, false);
        [StringLengthValidator(1000)]
        [DataMember()]
        public Field MotivoExoneracion
        {
          get { return _MotivoExoneracion; }
          set { _MotivoExoneracion = value; }
        }

        /// <summary>
        /// CodigoUsuario, CodigoRegistro and CodigoTipoImpositivo are the only Int32 columns; the
        /// other numeric codes are Double.
        /// </summary>
        private Field _CodigoUsuario = new Field("INFCODUSU", DbType.Int32, "DGTINF600M", "Código Usuario", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoUsuario
        {
          get { return _CodigoUsuario; }
          set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// The INE codes are kept as strings of at most 4 and 2 characters, so leading zeros
        /// survive. For example, "08" stays two characters, while a Double would hold 8.
        /// </summary>
        private Field _CodigoINEMunicipio = new Field("INF600MINEMUN", DbType.String, "DGTINF600M", "Código INE Municipio", false, false, false, false);
        [StringLengthValidator(4)]
        [DataMember()]
        public Field CodigoINEMunicipio
        {
          get { return _CodigoINEMunicipio; }
          set { _CodigoINEMunicipio = value; }
        }

        private Field _CodigoINEProvincia = new Field("INF600MINEPRV", DbType.String, "DGTINF600M", "Código INE Provincia", false, false, false, false);
        [StringLengthValidator(2)]
        [DataMember()]
        public Field CodigoINEProvincia
        {
          get { return _CodigoINEProvincia; }
          set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// OficinaLiquidacion is capped at 50 characters, and CodigoOficina below at 3.
        /// </summary>
        private Field _OficinaLiquidacion = new Field("INFOFILIQ", DbType.String, "DGTINF600M", "Oficina Liquidación", false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember()]
        public Field OficinaLiquidacion
        {
          get { return _OficinaLiquidacion; }
          set { _OficinaLiquidacion = value; }
        }

        private Field _CodigoOficina = new Field("INFCODOFI", DbType.String, "DGTINF600M", "Código Oficina", false, false, false, false);
        [StringLengthValidator(3)]
        [DataMember()]
        public Field CodigoOficina
        {
          get { return _CodigoOficina; }
          set { _CodigoOficina = value; }
        }

        /// <summary>
        /// CodigoRegistro is Int32 and checked only as numeric.
        /// </summary>
        private Field _CodigoRegistro = new Field("INFCODREG", DbType.Int32, "DGTINF600M", "Código Registro", false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoRegistro
        {
          get { return _CodigoRegistro; }
          set { _CodigoRegistro = value; }
        }

        /// <summary>
        /// CodigoTipoImpositivo is the only Field built with six boolean arguments instead of four,
        /// all false, so it goes through a different Field constructor overload.
        /// </summary>
        private Field _CodigoTipoImpositivo = new Field("INFTIPIMT", DbType.Int32, "DGTINF600M", "Código Tipo Impositivo", false, false, false, false, false, false);
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoTipoImpositivo
        {
          get { return _CodigoTipoImpositivo; }
          set { _CodigoTipoImpositivo = value; }
        }

        #endregion
        #region Relationships
        /// <summary>
        /// Each child list starts empty, so a newly constructed request never exposes a null
        /// collection. The data contract serializer does not run field initializers when
        /// deserializing, and the setter accepts any list. After deserialization or assignment the
        /// list can therefore be null, so callers should check before iterating.
        /// </summary>
        private List<EntTransmitenteRequest> _Transmitentes = new List<EntTransmitenteRequest>();
        [DataMember()]
        public List<EntTransmitenteRequest> Transmitentes
        {
          get { return _Transmitentes; }
          set { _Transmitentes = value; }
        }

        /// <summary>
        /// Pasivos follows the same rules as Transmitentes: it starts empty on construction and can
        /// be replaced or null afterwards.
        /// </summary>
        private List<EntPasivoRequest> _Pasivos = new List<EntPasivoRequest>();
        [DataMember()]
        public List<EntPasivoRequest> Pasivos
        {
          get { return _Pasivos; }
          set { _Pasivos = value; }
        }

        /// <summary>
        /// Bienes is the last child collection. Like the other two, it is a DataMember, so its
        /// items serialize together with the parent request.
        /// </summary>
        private List<EntBienRequest> _Bienes = new List<EntBienRequest>();
        [DataMember()]
        public List<EntBienRequest> Bienes
        {
          get { return _Bienes; }
          set { _Bienes = value; }
        }
        #endregion
    }
}
