/*
 * Describes a real-estate record of the DGTINMUEB table to the GenericModel framework. Each
 * private Field pairs a SQL column or expression with a DbType, its source table constant and a
 * display label, and a public property exposes it for serialization and for validator attributes.
 * Lookup-table columns reach the record through the Relation list the constructor builds. All of
 * these are left joins, some chained through an intermediate table, and DGTPROSJF, DGTSIJUFI and
 * INTMUNICI are joined several times under numbered aliases. Field initializers run before the
 * constructor body, so the constructor can flag audited fields that already exist. A static helper
 * supplies the SQL behind DescripcionCompletaInmueble.
 */
#region Using Directives
using System;
using System.Collections.Generic; 
using System.Data;
using System.Linq;
using Generic;
using Generic.ModeledBusiness;
using Generic.ModeledDAL;
using Generic.Validation;
using Shared;
using Shared.Tipos;

using Generic.ModeledDALFactory;
using Generic.ModeledBLL;
#endregion

namespace Shared.BusinessLogic.Inmuebles
{
    #region Class EntInmuebleRequest

    /// <summary>
    /// Encapsula toda la lógica de negocio y acceso a datos de la entidad INMUEBLES.
    /// </summary>
    [Serializable(), System.Runtime.Serialization.DataContract()]
    public class EntInmuebleRequest: GenericModel
    {
        #region Field Descriptors

        /// <summary>
        /// Int32 key column INMCODIGO. It is the only descriptor that passes true for its first
        /// four flags; every other one starts with false. It has no validator attribute, unlike
        /// most other integer columns here, which carry IsNumericValidator.
        /// </summary>
        private Field _Codigo = new Field("INMCODIGO", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Every descriptor property is marked DataMember, so the whole Field object is the
        /// serialized member. Assigning a different Field through a setter replaces the column
        /// expression, type and flags, not just a value.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Reads PRONOMBRE from the left-joined DGTPROCED table; string.Format turns the pattern
        /// into '&lt;table&gt;.PRONOMBRE AS PRONOMBRE'. Provincia reads a column of the same name
        /// from INTPROVIN and aliases it PRONOMBRE1, so both can sit in one result set without a
        /// duplicate column name.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Comes from the INTPROVIN row matched on INMCODPRO = PROCODIGO. When the code has no
        /// match, the left join still returns the record and this column is null. The 1 suffix on
        /// the alias keeps it distinct from Procedencia's PRONOMBRE.
        /// </summary>
        private Field _Provincia = new Field(string.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Written as a literal with database and schema prefixes rather than through TipoTablaBD,
        /// and aliased MUNNOMBRE1. It reads the unaliased INTMUNICI copy joined on INMCODMUN =
        /// MUNCODIGO, while MunJuzgado, MunRegistro and LocalidadRegistro read the aliased copies
        /// INTMUNICI2, INTMUNICI3 and INTMUNICI4.
        /// </summary>
        private Field _Municipio = new Field("DB_INTRANET.DBO.INTMUNICI.MUNNOMBRE AS MUNNOMBRE1", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// FilterOrder is assigned by an object initializer after the Field constructor runs, and
        /// it is set on only some descriptors. Across the class the values run from 1
        /// (CodigoProcedencia) to 29 (NumeroExpediente), so Descripcion at 10 comes after Direccion
        /// at 9 and before FechaAlta at 11. Its StringLengthValidator limit of 5000 is the largest
        /// in the class.
        /// </summary>
        private Field _Descripcion = new Field("INMDESCRI", DbType.String, TipoTablaBD.DGTINMUEB, "Descripción", false, false, false, false) { FilterOrder = 10 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Sits at FilterOrder 3, between CodigoActivo and EMD. It uses the eight-argument
        /// constructor like most filterable text and date columns, while most columns without a
        /// FilterOrder pass two more false flags.
        /// </summary>
        private Field _Entidad = new Field("INMENTIDA", DbType.String, TipoTablaBD.DGTINMUEB, "Entidad", false, false, false, false) { FilterOrder = 3 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(25)]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        /// <summary>
        /// INMNUMREF is one of only two columns with RequiredFieldValidator, the other being
        /// CodigoProcedencia. The constructor also flags it Auditar. GetSQL_InmuebleCOMPLETO
        /// appends this same column after ' - ' at the end of the full description, so renaming the
        /// column means changing that SQL too.
        /// </summary>
        private Field _CodigoActivo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 2 };
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        /// <summary>
        /// The property name OT and the column INMID_GCR share no stem, so looking for the column
        /// under the property name finds nothing. It allows up to 100 characters.
        /// </summary>
        private Field _OT = new Field("INMID_GCR", DbType.String, TipoTablaBD.DGTINMUEB, "OT", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field OT
        {
            get { return _OT; }
            set { _OT = value; }
        }

        /// <summary>
        /// Among the ten-argument descriptors, only this one and NumeroExpediente end with true
        /// instead of false. FilterOrder 4 puts it right after Entidad, and StringLengthValidator
        /// caps it at 15.
        /// </summary>
        private Field _EMD = new Field("INMNUMEMD", DbType.String, TipoTablaBD.DGTINMUEB, "EMD", false, false, false, false, false, true) { FilterOrder = 4 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(15)]
        public Field EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }

        /// <summary>
        /// FechaAlta, FechaVenta, FechaLanzamiento and FechaAdjudicacion take FilterOrder 11 to 14
        /// in that order. Of these four, only FechaAdjudicacion carries DateFormatValidator; the
        /// others have just their DateTime DbType.
        /// </summary>
        private Field _FechaAlta = new Field("INMFECALT", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Alta", false, false, false, false) { FilterOrder = 11 };
        [System.Runtime.Serialization.DataMember()]
        public Field FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        private Field _FechaVenta = new Field("INMFECVEN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Venta", false, false, false, false) { FilterOrder = 12 };
        [System.Runtime.Serialization.DataMember()]
        public Field FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }

        /// <summary>
        /// Integer code matched to DGTINMECO.INECODIGO by the constructor's join; the text shown
        /// for it is EstadoComercial. The trailing null and TipoBusqueda value select the overload
        /// used by most lookup-backed code columns. FilterOrder 15 starts the run of coded filters
        /// that CodigoTipoCaptacion (16), CodigoSituacionNegociacion (17) and
        /// CodigoSituacionPrePosesoria (18) continue.
        /// </summary>
        private Field _CodigoTipoEstadoComercial = new Field("INMESTCOM", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Estado Comercial", false, false, false, false, null, TipoBusqueda.TipoEstadoComercial) { FilterOrder = 15 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoTipoEstadoComercial
        {
            get { return _CodigoTipoEstadoComercial; }
            set { _CodigoTipoEstadoComercial = value; }
        }

        /// <summary>
        /// Description column INEDESCRI from DGTINMECO. Because the join is a left join, a record
        /// whose INMESTCOM is null or unmatched still loads, with this value null.
        /// </summary>
        private Field _EstadoComercial = new Field("INEDESCRI", DbType.String, TipoTablaBD.DGTINMECO, "Estado Comercial", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field EstadoComercial
        {
            get { return _EstadoComercial; }
            set { _EstadoComercial = value; }
        }

        /// <summary>
        /// Code matched on INMCAPTAC = DGTINMCAP.INACODIGO; TipoCaptacion carries the matching
        /// INADESCRI text, limited to 500 characters.
        /// </summary>
        private Field _CodigoTipoCaptacion = new Field("INMCAPTAC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Captación", false, false, false, false, null, TipoBusqueda.TipoCaptacion) { FilterOrder = 16 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoTipoCaptacion
        {
            get { return _CodigoTipoCaptacion; }
            set { _CodigoTipoCaptacion = value; }
        }

        /// <summary>
        /// Int16 column checked with IsNumericValidator like the other small integer flags. Unlike
        /// Inscrito and its siblings, it passes false where they pass typeof(TipoSiNo).
        /// </summary>
        private Field _CopiaPrincipal = new Field("INMCOPPRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Copia Principal", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CopiaPrincipal
        {
            get { return _CopiaPrincipal; }
            set { _CopiaPrincipal = value; }
        }

        /// <summary>
        /// First of five Int16 descriptors that pass typeof(TipoSiNo); the others are Llaves,
        /// Posesion, Disponible and LanzamientoEjecutado, numbered consecutively as FilterOrder 21
        /// to 25. Other Int16 flags such as Arrendado or VentaFinanciada pass false in that
        /// position and have no FilterOrder.
        /// </summary>
        private Field _Inscrito = new Field("INMINSCRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Inscrito", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 21 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Inscrito
        {
            get { return _Inscrito; }
            set { _Inscrito = value; }
        }

        private Field _Llaves = new Field("INMLLAVES", DbType.Int16, TipoTablaBD.DGTINMUEB, "Llaves", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 22 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Llaves
        {
            get { return _Llaves; }
            set { _Llaves = value; }
        }

        private Field _Posesion = new Field("INMPOSESI", DbType.Int16, TipoTablaBD.DGTINMUEB, "Posesión", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 23 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Posesion
        {
            get { return _Posesion; }
            set { _Posesion = value; }
        }

        private Field _Disponible = new Field("INMDISPON", DbType.Int16, TipoTablaBD.DGTINMUEB, "Disponible", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 24 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Disponible
        {
            get { return _Disponible; }
            set { _Disponible = value; }
        }

        /// <summary>
        /// Room and bathroom counts are Int32 columns, while every surface and price column below
        /// is Decimal; IsNumericValidator is applied to both kinds alike.
        /// </summary>
        private Field _NumeroHabitaciones = new Field("INMNUMHAB", DbType.Int32, TipoTablaBD.DGTINMUEB, "Número Habitaciones", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field NumeroHabitaciones
        {
            get { return _NumeroHabitaciones; }
            set { _NumeroHabitaciones = value; }
        }

        private Field _NumeroBaños = new Field("INMNUMBAN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Número Baños", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field NumeroBaños
        {
            get { return _NumeroBaños; }
            set { _NumeroBaños = value; }
        }

        /// <summary>
        /// First of the Decimal surface columns. SuperficieRealSuelo, SuperficieUtil,
        /// SuperficieRegistralUtil, SuperficieBajoRasante, SuperficieSobreRasante and
        /// SuperficieTerrazas follow the same pattern, and none of them has a FilterOrder.
        /// </summary>
        private Field _SuperficieConstruida = new Field("INMSUPCON", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Superficie Construída", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieConstruida
        {
            get { return _SuperficieConstruida; }
            set { _SuperficieConstruida = value; }
        }

        /// <summary>
        /// Registry number as text up to 50 characters, at filter position 8. The registry details
        /// Tomo, Libro and Folio are separate 10-character strings, and NumInscripcion is an
        /// integer.
        /// </summary>
        private Field _FincaRegistral = new Field("INMNUMFIN", DbType.String, TipoTablaBD.DGTINMUEB, "Finca Registral", false, false, false, false) { FilterOrder = 8 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(50)]
        public Field FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        /// <summary>
        /// The only descriptor built with twelve arguments (two nulls and two false flags after the
        /// usual four). Its 1700-character limit is the second largest after Descripcion, and
        /// FilterOrder 20 follows CodigoSituacionPrePosesoria at 18.
        /// </summary>
        private Field _ReferenciaCatastral = new Field("INMREFCAT", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Catastral", false, false, false, false, null, null, false, false) { FilterOrder = 20 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1700)]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        /// <summary>
        /// Stored as DbType.String yet checked with IsNumericValidator. A value such as 08001 keeps
        /// its leading zero as text, which an integer column would drop, while the validator still
        /// applies a numeric check.
        /// </summary>
        private Field _CodigoPostal = new Field("INMCODPOS", DbType.String, TipoTablaBD.DGTINMUEB, "Código Postal", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// INMDIRECC is flagged Auditar in the constructor and is the first piece of both GetSQL
        /// helpers, where a comma follows it. Limit 200, FilterOrder 9.
        /// </summary>
        private Field _Direccion = new Field("INMDIRECC", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección", false, false, false, false) { FilterOrder = 9 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(200)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Province code held as a string of at most 2 characters and joined to
        /// INTPROVIN.PROCODIGO. The trailing true after TipoBusqueda.Provincia is shared with
        /// CodigoMunicipio and CodigoTipoInmueble, whereas CodigoTipoVia passes false there.
        /// ComunidadAutonoma depends on this join too, since INTCOMAUT is reached through
        /// INTPROVIN.
        /// </summary>
        private Field _CodigoProvincia = new Field("INMCODPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia, true) { FilterOrder = 5 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Integer code joined to INTMUNICI.MUNCODIGO. It supplies both Municipio and the town name
        /// inside DescripcionCompletaInmueble. The constructor flags it Auditar along with
        /// CodigoProvincia and Direccion.
        /// </summary>
        private Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio, true) { FilterOrder = 6 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        /// <summary>
        /// FilterOrder 1 puts this first in the filter ordering. It is required and numeric, and it
        /// passes true as its fourth flag, a setting it shares with the licence, certificate and
        /// FondoSocial flags. Its text comes from DGTPROCED through the join on PROCODIGO.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Field _FechaLanzamiento = new Field("INMFECLAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Lanzamiento", false, false, false, false) { FilterOrder = 13 };
        [System.Runtime.Serialization.DataMember()]
        public Field FechaLanzamiento
        {
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento = value; }
        }

        private Field _DireccionRegional = new Field("INMDIRREG", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección Regional", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(50)]
        public Field DireccionRegional
        {
            get { return _DireccionRegional; }
            set { _DireccionRegional = value; }
        }

        private Field _LineaFactura = new Field("INMLINFAC", DbType.String, TipoTablaBD.DGTINMUEB, "Línea factura", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(15)]
        public Field LineaFactura
        {
            get { return _LineaFactura; }
            set { _LineaFactura = value; }
        }

        /// <summary>
        /// Code matched to DGTPRORTF.PTFCODIGO. The displayed TipoInmueble is one step further on,
        /// via DGTPRORTF.PTFCODRTF = DGTRECTIF.RTFCODIGO. The lookup kind is
        /// TipoBusqueda.ProcedenciaRecuperacionTipoFinca, and the label 'Tipo Inmueble' differs
        /// from TipoInmueble's own label 'Tipo Finca'.
        /// </summary>
        private Field _CodigoTipoInmueble = new Field("INMCODTIP", DbType.Int32, TipoTablaBD.DGTINMUEB, "Tipo Inmueble", false, false, false, false, null, TipoBusqueda.ProcedenciaRecuperacionTipoFinca, true) { FilterOrder = 7 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoTipoInmueble
        {
            get { return _CodigoTipoInmueble; }
            set { _CodigoTipoInmueble = value; }
        }

        /// <summary>
        /// Two left joins away from DGTINMUEB, so it is null if either the DGTPRORTF row or the
        /// DGTRECTIF row is missing. Its table constant is DGTRECTIF, the far end of the chain.
        /// </summary>
        private Field _TipoInmueble = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        /// <summary>
        /// INADESCRI from DGTINMCAP, tied to CodigoTipoCaptacion. It is one of the few joined
        /// description columns that carry a StringLengthValidator.
        /// </summary>
        private Field _TipoCaptacion = new Field("INADESCRI", DbType.String, TipoTablaBD.DGTINMCAP, "Tipo Captación", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(500)]
        public Field TipoCaptacion
        {
            get { return _TipoCaptacion; }
            set { _TipoCaptacion = value; }
        }

        /// <summary>
        /// One of four DateTime columns with DateFormatValidator, together with FechaAlquiler,
        /// FechaRevisionCatastral and FechaTasacion. FilterOrder 14 closes the run of filterable
        /// dates.
        /// </summary>
        private Field _FechaAdjudicacion = new Field("INMFECADJ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Adjudicación", false, false, false, false) { FilterOrder = 14 };
        [System.Runtime.Serialization.DataMember()]
        [DateFormatValidator()]
        public Field FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        private Field _VentaFinanciada = new Field("INMVENFIN", DbType.Int16, TipoTablaBD.DGTINMUEB, "Venta Financiada", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field VentaFinanciada
        {
            get { return _VentaFinanciada; }
            set { _VentaFinanciada = value; }
        }

        /// <summary>
        /// Street number, Escalera, Piso and Puerta are separate strings of 17, 5, 11 and 17
        /// characters. GetSQL_InmuebleCOMPLETO uses only INMDIRECC, so none of these parts appear
        /// in DescripcionCompletaInmueble.
        /// </summary>
        private Field _Numero = new Field("INMDIRNUM", DbType.String, TipoTablaBD.DGTINMUEB, "Número", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(17)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private Field _Escalera = new Field("INMDIRESC", DbType.String, TipoTablaBD.DGTINMUEB, "Escalera", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(5)]
        public Field Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }

        private Field _Piso = new Field("INMDIRPIS", DbType.String, TipoTablaBD.DGTINMUEB, "Piso", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(11)]
        public Field Piso
        {
            get { return _Piso; }
            set { _Piso = value; }
        }

        private Field _Puerta = new Field("INMDIRPUE", DbType.String, TipoTablaBD.DGTINMUEB, "Puerta", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(17)]
        public Field Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }

        /// <summary>
        /// The DateTime descriptors from here to FechaSeñaladoLanzamiento carry no validator
        /// attribute and no FilterOrder; their labels are the property names without spaces.
        /// </summary>
        private Field _FechaRecepcionAuto = new Field("INMFEREAU", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRecepcionAuto", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaRecepcionAuto
        {
            get { return _FechaRecepcionAuto; }
            set { _FechaRecepcionAuto = value; }
        }

        private Field _NumeroAuto = new Field("INMNUMAUT", DbType.String, TipoTablaBD.DGTINMUEB, "NumeroAuto", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(10)]
        public Field NumeroAuto
        {
            get { return _NumeroAuto; }
            set { _NumeroAuto = value; }
        }

        private Field _FechaSolicitudLanzamiento = new Field("INMFSOLAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSolicitudLanzamiento", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaSolicitudLanzamiento
        {
            get { return _FechaSolicitudLanzamiento; }
            set { _FechaSolicitudLanzamiento = value; }
        }

        private Field _FechaSeñaladoLanzamiento = new Field("INMFSELAN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSeñaladoLanzamiento", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaSeñaladoLanzamiento
        {
            get { return _FechaSeñaladoLanzamiento; }
            set { _FechaSeñaladoLanzamiento = value; }
        }

        private Field _Letrado = new Field("INMLETRAD", DbType.String, TipoTablaBD.DGTINMUEB, "Letrado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field Letrado
        {
            get { return _Letrado; }
            set { _Letrado = value; }
        }

        /// <summary>
        /// Joined on INMCODJUZ = DGTJUZGAD.JUZNUMINT, not on JUZNUMJUZ, which is the column
        /// NumJuzgado reads and Juzgado appends to the name. FilterOrder 26.
        /// </summary>
        private Field _CodigoJuzgado = new Field("INMCODJUZ", DbType.Int32, TipoTablaBD.DGTINMUEB, "Juzgado", false, false, false, false, null, TipoBusqueda.Juzgado) { FilterOrder = 26 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoJuzgado
        {
            get { return _CodigoJuzgado; }
            set { _CodigoJuzgado = value; }
        }

        /// <summary>
        /// string.Format produces JUZNOMBRE + ' ' + CONVERT(VARCHAR,JUZNUMJUZ) AS JUZGADO, so the
        /// alias names the whole concatenation. A court named 'Primera Instancia' with number 3
        /// yields 'Primera Instancia 3'. If either column is null, SQL Server's + concatenation
        /// yields null for the whole value under its default settings.
        /// </summary>
        private Field _Juzgado = new Field(string.Format("{0} + ' ' + {1}", "JUZNOMBRE", "CONVERT(VARCHAR,JUZNUMJUZ) AS JUZGADO"), DbType.String, TipoTablaBD.DGTJUZGAD, "NombreJuzgado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(120)]
        public Field Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }

        /// <summary>
        /// Plain JUZNOMBRE with no alias, giving the name without the number. It shares the
        /// 120-character limit of the combined Juzgado expression.
        /// </summary>
        private Field _JuzgadoSinNumero = new Field("JUZNOMBRE", DbType.String, TipoTablaBD.DGTJUZGAD, "Juzgado Sin Número", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(120)]
        public Field JuzgadoSinNumero
        {
            get { return _JuzgadoSinNumero; }
            set { _JuzgadoSinNumero = value; }
        }

        private Field _FechaDemanda = new Field("INMFECDEM", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaDemanda", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaDemanda
        {
            get { return _FechaDemanda; }
            set { _FechaDemanda = value; }
        }

        private Field _FechaResolución = new Field("INMFECRES", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaResolución", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaResolución
        {
            get { return _FechaResolución; }
            set { _FechaResolución = value; }
        }

        /// <summary>
        /// Procurador, ReferenciaProcurador, TelefonoProcurador and EmailProcurador are separate
        /// DGTINMUEB strings limited to 100, 6, 100 and 150 characters.
        /// </summary>
        private Field _Procurador = new Field("INMPROCUR", DbType.String, TipoTablaBD.DGTINMUEB, "Procurador", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field Procurador
        {
            get { return _Procurador; }
            set { _Procurador = value; }
        }

        private Field _ReferenciaProcurador = new Field("INMREFPRO", DbType.String, TipoTablaBD.DGTINMUEB, "ReferenciaProcurador", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(6)]
        public Field ReferenciaProcurador
        {
            get { return _ReferenciaProcurador; }
            set { _ReferenciaProcurador = value; }
        }

        /// <summary>
        /// Code joined through the alias DGTPROSJF1 on PSJCODIGO. That row's PSJCODSJF then matches
        /// DGTSIJUFI1.SJFCODIGO, giving SituacionJuridicaProcesal. It is the only one of the three
        /// situation codes with a TipoBusqueda, SituacionJuridicaFinca; the Liquidacion and Carga
        /// codes pass two false flags instead.
        /// </summary>
        private Field _CodigoSitJuridicaProcesal = new Field("INMCODJPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaProcesal", false, false, false, false, null, TipoBusqueda.SituacionJuridicaFinca);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSitJuridicaProcesal
        {
            get { return _CodigoSitJuridicaProcesal; }
            set { _CodigoSitJuridicaProcesal = value; }
        }

        /// <summary>
        /// DGTSIJUFI is joined three times, as DGTSIJUFI1, 2 and 3, and each copy holds an
        /// SJFDESCRI column. This one is aliased PROCESAL and the other two LIQUID and CARGA, which
        /// keeps the result columns apart. Changing a table alias here means changing the matching
        /// Relation in the constructor.
        /// </summary>
        private Field _SituacionJuridicaProcesal = new Field("DGTSIJUFI1.SJFDESCRI AS PROCESAL", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Procesal", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field SituacionJuridicaProcesal
        {
            get { return _SituacionJuridicaProcesal; }
            set { _SituacionJuridicaProcesal = value; }
        }

        /// <summary>
        /// Joined on INMCODJLI = DGTPROSJF2.PSJCODIGO and on to DGTSIJUFI2, the second copy of the
        /// same pair of tables the procedural code uses.
        /// </summary>
        private Field _CodigoSitJuridicaLiquidacion = new Field("INMCODJLI", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaLiquidacion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSitJuridicaLiquidacion
        {
            get { return _CodigoSitJuridicaLiquidacion; }
            set { _CodigoSitJuridicaLiquidacion = value; }
        }

        private Field _SituacionJuridicaLiquidacion = new Field("DGTSIJUFI2.SJFDESCRI AS LIQUID", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Liquidacion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field SituacionJuridicaLiquidacion
        {
            get { return _SituacionJuridicaLiquidacion; }
            set { _SituacionJuridicaLiquidacion = value; }
        }

        /// <summary>
        /// Third copy of the chain: INMCODJCA = DGTPROSJF3.PSJCODIGO, then DGTSIJUFI3, read back as
        /// SituacionJuridicaCarga under the alias CARGA.
        /// </summary>
        private Field _CodigoSitJuridicaCarga = new Field("INMCODJCA", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoSitJuridicaCarga", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSitJuridicaCarga
        {
            get { return _CodigoSitJuridicaCarga; }
            set { _CodigoSitJuridicaCarga = value; }
        }

        private Field _SituacionJuridicaCarga = new Field("DGTSIJUFI3.SJFDESCRI AS CARGA", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica Carga", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field SituacionJuridicaCarga
        {
            get { return _SituacionJuridicaCarga; }
            set { _SituacionJuridicaCarga = value; }
        }

        private Field _DisponibilidadJuridica = new Field("INMDISJUR", DbType.Int16, TipoTablaBD.DGTINMUEB, "DisponibilidadJuridica", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field DisponibilidadJuridica
        {
            get { return _DisponibilidadJuridica; }
            set { _DisponibilidadJuridica = value; }
        }

        /// <summary>
        /// The only descriptor built with fourteen arguments, including the long literal 250L and,
        /// in last place, TipoBusqueda.ProcedenciaSituacionPosesoria. The code matches
        /// DGTPROSIP.PSPCODIGO, and PSPCODSIP on that row matches DGTSITPOS.SIPCODIGO, whose
        /// SIPDESCRI is SituacionPosesoria. The constructor flags it Auditar.
        /// </summary>
        private Field _CodigoSituacionPosesoria = new Field("INMCODPSP", DbType.Int16, TipoTablaBD.DGTINMUEB, "CodigoSituacionPosesoria", false, false, false, false, 250L, false, false, false, null, TipoBusqueda.ProcedenciaSituacionPosesoria);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSituacionPosesoria
        {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        /// <summary>
        /// Null when either link of the DGTPROSIP to DGTSITPOS chain finds no row.
        /// </summary>
        private Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        /// <summary>
        /// FechaSolicitudPosesoria through FechaInscripcionTitulo are plain DateTime columns with
        /// no validator or FilterOrder.
        /// </summary>
        private Field _FechaSolicitudPosesoria = new Field("INMFSOPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSolicitudPosesoria", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaSolicitudPosesoria
        {
            get { return _FechaSolicitudPosesoria; }
            set { _FechaSolicitudPosesoria = value; }
        }

        private Field _FechaSeñaladaPosesion = new Field("INMFSEPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSeñaladaPosesion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaSeñaladaPosesion
        {
            get { return _FechaSeñaladaPosesion; }
            set { _FechaSeñaladaPosesion = value; }
        }

        private Field _FechaRealizadaPosesion = new Field("INMFREPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRealizadaPosesion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaRealizadaPosesion
        {
            get { return _FechaRealizadaPosesion; }
            set { _FechaRealizadaPosesion = value; }
        }

        private Field _FechaRecepcionLlaves = new Field("INMFRELLA", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaRecepcionLlaves", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaRecepcionLlaves
        {
            get { return _FechaRecepcionLlaves; }
            set { _FechaRecepcionLlaves = value; }
        }

        private Field _FechaInscripcionTitulo = new Field("INMFECINS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaInscripcionTitulo", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaInscripcionTitulo
        {
            get { return _FechaInscripcionTitulo; }
            set { _FechaInscripcionTitulo = value; }
        }

        /// <summary>
        /// Code joined to DGTAMBCOR.ACRCODIGO. That row's ACRINEPOB and ACRINEPRO in turn locate
        /// the INTMUNICI4 town used by LocalidadRegistro, so that field depends on this code rather
        /// than on CodigoRegistro.
        /// </summary>
        private Field _CodigoAmbitoCompetencial = new Field("INMCODAMB", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoAmbitoCompetencial", false, false, false, false, null, TipoBusqueda.AmbitoCompetencial);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoAmbitoCompetencial
        {
            get { return _CodigoAmbitoCompetencial; }
            set { _CodigoAmbitoCompetencial = value; }
        }

        private Field _Tomo = new Field("INMFINTOM", DbType.String, TipoTablaBD.DGTINMUEB, "Tomo", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(10)]
        public Field Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        private Field _Libro = new Field("INMFINLIB", DbType.String, TipoTablaBD.DGTINMUEB, "Libro", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(10)]
        public Field Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        private Field _Folio = new Field("INMFINFOL", DbType.String, TipoTablaBD.DGTINMUEB, "Folio", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(10)]
        public Field Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        private Field _NumInscripcion = new Field("INMFININS", DbType.Int32, TipoTablaBD.DGTINMUEB, "NumInscripcion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field NumInscripcion
        {
            get { return _NumInscripcion; }
            set { _NumInscripcion = value; }
        }

        /// <summary>
        /// PrecioVenta, PrecioAlquiler and PrecioOferta are Decimal columns with
        /// IsNumericValidator; NumeroOferta, by contrast, is a 15-character string.
        /// </summary>
        private Field _PrecioVenta = new Field("INMPREVEN", DbType.Decimal, TipoTablaBD.DGTINMUEB, "PrecioVenta", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field PrecioVenta
        {
            get { return _PrecioVenta; }
            set { _PrecioVenta = value; }
        }

        private Field _SuperficieRealSuelo = new Field("INMSUPREA", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieRealSuelo", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieRealSuelo
        {
            get { return _SuperficieRealSuelo; }
            set { _SuperficieRealSuelo = value; }
        }

        private Field _SuperficieUtil = new Field("IMNSUPUTI", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieUtil", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieUtil
        {
            get { return _SuperficieUtil; }
            set { _SuperficieUtil = value; }
        }

        private Field _SuperficieRegistralUtil = new Field("INMSUPREG", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieRegistralUtil", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieRegistralUtil
        {
            get { return _SuperficieRegistralUtil; }
            set { _SuperficieRegistralUtil = value; }
        }

        private Field _SuperficieBajoRasante = new Field("INMBAJRAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieBajoRasante", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieBajoRasante
        {
            get { return _SuperficieBajoRasante; }
            set { _SuperficieBajoRasante = value; }
        }

        private Field _SuperficieSobreRasante = new Field("INMSOBRAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieSobreRasante", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieSobreRasante
        {
            get { return _SuperficieSobreRasante; }
            set { _SuperficieSobreRasante = value; }
        }

        private Field _SuperficieTerrazas = new Field("INMSUPTER", DbType.Decimal, TipoTablaBD.DGTINMUEB, "SuperficieTerrazas", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field SuperficieTerrazas
        {
            get { return _SuperficieTerrazas; }
            set { _SuperficieTerrazas = value; }
        }

        private Field _AñoConstruccion = new Field("INMANCONT", DbType.Int32, TipoTablaBD.DGTINMUEB, "AñoConstruccion", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field AñoConstruccion
        {
            get { return _AñoConstruccion; }
            set { _AñoConstruccion = value; }
        }

        private Field _Garaje = new Field("INMGARAJE", DbType.Int32, TipoTablaBD.DGTINMUEB, "Garaje", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Garaje
        {
            get { return _Garaje; }
            set { _Garaje = value; }
        }

        private Field _PlazasGaraje = new Field("INMNUMGAR", DbType.Int32, TipoTablaBD.DGTINMUEB, "PlazasGaraje", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field PlazasGaraje
        {
            get { return _PlazasGaraje; }
            set { _PlazasGaraje = value; }
        }

        private Field _ObraNueva = new Field("INMOBRNUE", DbType.Int16, TipoTablaBD.DGTINMUEB, "ObraNueva", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ObraNueva
        {
            get { return _ObraNueva; }
            set { _ObraNueva = value; }
        }

        /// <summary>
        /// A Decimal with only IsNumericValidator; no range such as 0 to 100 is enforced by any
        /// attribute here.
        /// </summary>
        private Field _PorcentajeObraRealizado = new Field("INMPOROBR", DbType.Decimal, TipoTablaBD.DGTINMUEB, "PorcentajeObraRealizado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field PorcentajeObraRealizado
        {
            get { return _PorcentajeObraRealizado; }
            set { _PorcentajeObraRealizado = value; }
        }

        private Field _Arrendado = new Field("INMARREND", DbType.Int16, TipoTablaBD.DGTINMUEB, "Arrendado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field Arrendado
        {
            get { return _Arrendado; }
            set { _Arrendado = value; }
        }

        /// <summary>
        /// This flag and the next four, through CertificadoFinObra, plus FondoSocial, pass true as
        /// their fourth flag, the same setting CodigoProcedencia has. The Int16 flags above, such
        /// as Arrendado, pass false there.
        /// </summary>
        private Field _LicenciaPrimeraOcupacion = new Field("INMLICPRI", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaPrimeraOcupacion", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field LicenciaPrimeraOcupacion
        {
            get { return _LicenciaPrimeraOcupacion; }
            set { _LicenciaPrimeraOcupacion = value; }
        }

        private Field _LicenciaActividad = new Field("INMLICACT", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaActividad", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field LicenciaActividad
        {
            get { return _LicenciaActividad; }
            set { _LicenciaActividad = value; }
        }

        private Field _LicenciaUso = new Field("INMLICUSO", DbType.Int16, TipoTablaBD.DGTINMUEB, "LicenciaUso", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field LicenciaUso
        {
            get { return _LicenciaUso; }
            set { _LicenciaUso = value; }
        }

        private Field _BoletinIndustria = new Field("INMBOLIND", DbType.Int16, TipoTablaBD.DGTINMUEB, "BoletinIndustria", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field BoletinIndustria
        {
            get { return _BoletinIndustria; }
            set { _BoletinIndustria = value; }
        }

        private Field _CertificadoFinObra = new Field("INMCERFIN", DbType.Int16, TipoTablaBD.DGTINMUEB, "CertificadoFinObra", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CertificadoFinObra
        {
            get { return _CertificadoFinObra; }
            set { _CertificadoFinObra = value; }
        }

        private Field _Vendedor = new Field("INMVENDED", DbType.String, TipoTablaBD.DGTINMUEB, "Vendendor", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(250)]
        public Field Vendedor
        {
            get { return _Vendedor; }
            set { _Vendedor = value; }
        }

        /// <summary>
        /// Owner code joined to the DGTPERSON1 alias on PERCODIGO; Propietario and NIFPropietario
        /// both read that aliased row. Lookup kind TipoBusqueda.Persona.
        /// </summary>
        private Field _CodigoPropietario = new Field("INMCODPRP", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoPropietario", false, false, false, false, null, TipoBusqueda.Persona);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoPropietario
        {
            get { return _CodigoPropietario; }
            set { _CodigoPropietario = value; }
        }

        /// <summary>
        /// Name read from the DGTPERSON1 alias as PROPIETARIO. The alias must match the one the
        /// constructor gives DGTPERSON when joining it.
        /// </summary>
        private Field _Propietario = new Field("DGTPERSON1.PERNOMBRE AS PROPIETARIO", DbType.String, TipoTablaBD.DGTPERSON, "Propietario", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(150)]
        public Field Propietario
        {
            get { return _Propietario; }
            set { _Propietario = value; }
        }

        /// <summary>
        /// The only filterable descriptor whose column comes from a joined table rather than
        /// DGTINMUEB. FilterOrder 27 sits between CodigoJuzgado (26) and CodigoRemesa (28). A NIF
        /// longer than 25 characters fails its StringLengthValidator.
        /// </summary>
        private Field _NIFPropietario = new Field("DGTPERSON1.PERNUMNIF AS NIFPROPIETARIO", DbType.String, TipoTablaBD.DGTPERSON, "NIF Propietario", false, false, false, false) { FilterOrder = 27 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(25)]
        public Field NIFPropietario
        {
            get { return _NIFPropietario; }
            set { _NIFPropietario = value; }
        }

        private Field _Oficina = new Field("INMOFICIN", DbType.String, TipoTablaBD.DGTINMUEB, "Oficina", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(50)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        private Field _PrecioAlquiler = new Field("INMPREREN", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Precio Alquiler", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field PrecioAlquiler
        {
            get { return _PrecioAlquiler; }
            set { _PrecioAlquiler = value; }
        }

        private Field _PrecioOferta = new Field("INMPREOFE", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Precio Oferta", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field PrecioOferta
        {
            get { return _PrecioOferta; }
            set { _PrecioOferta = value; }
        }

        private Field _NumeroOferta = new Field("INMNUMOFE", DbType.String, TipoTablaBD.DGTINMUEB, "Número Oferta", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(15)]
        public Field NumeroOferta
        {
            get { return _NumeroOferta; }
            set { _NumeroOferta = value; }
        }

        /// <summary>
        /// The tenant name and TelefonoArrendatario are separate strings of 150 and 100 characters.
        /// </summary>
        private Field _NombreArrendatario = new Field("INMNOMARR", DbType.String, TipoTablaBD.DGTINMUEB, "Arrendatario", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(150)]
        public Field NombreArrendatario
        {
            get { return _NombreArrendatario; }
            set { _NombreArrendatario = value; }
        }

        /// <summary>
        /// DateFormatValidator applies here, unlike FechaFinContratoAlquiler further down, which
        /// has no validator.
        /// </summary>
        private Field _FechaAlquiler = new Field("INMFECALQ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Alquiler", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [DateFormatValidator()]
        public Field FechaAlquiler
        {
            get { return _FechaAlquiler; }
            set { _FechaAlquiler = value; }
        }

        /// <summary>
        /// Promotion code joined to DGTINMPMO.IPRCODIGO; Promocion and DescripcionPromocion both
        /// read that row.
        /// </summary>
        private Field _CodigoPromocion = new Field("INMCODIPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Promoción", false, false, false, false, null, TipoBusqueda.Promocion);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoPromocion
        {
            get { return _CodigoPromocion; }
            set { _CodigoPromocion = value; }
        }

        /// <summary>
        /// Formats to DGTINMPMO.IPRCODACT + ' ' + COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION.
        /// COALESCE keeps the code when the description is null: code P01 with no description gives
        /// 'P01 ', and with description 'Residencial' it gives 'P01 Residencial'. A null IPRCODACT
        /// still makes the whole value null. The 531 limit exceeds DescripcionPromocion's 500,
        /// leaving room for the code and the space.
        /// </summary>
        private Field _Promocion = new Field(string.Format("{0} + ' ' + {1}", "DGTINMPMO.IPRCODACT", "COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION"), DbType.String, TipoTablaBD.DGTINMPMO, "Promoción", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(531)]
        public Field Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        /// <summary>
        /// Unqualified IPRDESCRI column of DGTINMPMO, the same text the Promocion expression
        /// appends after the code.
        /// </summary>
        private Field _DescripcionPromocion = new Field("IPRDESCRI", DbType.String, TipoTablaBD.DGTINMPMO, "Descripción Promoción", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(500)]
        public Field DescripcionPromocion
        {
            get { return _DescripcionPromocion; }
            set { _DescripcionPromocion = value; }
        }

        /// <summary>
        /// Catastral revision date with DateFormatValidator; ValorCatastral and ValorSuelo beside
        /// it are Decimal amounts.
        /// </summary>
        private Field _FechaRevisionCatastral = new Field("INMFECRCA", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Revisión Catastral", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [DateFormatValidator()]
        public Field FechaRevisionCatastral
        {
            get { return _FechaRevisionCatastral; }
            set { _FechaRevisionCatastral = value; }
        }

        private Field _ValorCatastral = new Field("INMVALCAT", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Catastral", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ValorCatastral
        {
            get { return _ValorCatastral; }
            set { _ValorCatastral = value; }
        }

        private Field _ValorSuelo = new Field("INMVALSUE", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Suelo", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ValorSuelo
        {
            get { return _ValorSuelo; }
            set { _ValorSuelo = value; }
        }

        private Field _TasacionActualizada = new Field("INMTASACT", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Tasación Actualizada", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field TasacionActualizada
        {
            get { return _TasacionActualizada; }
            set { _TasacionActualizada = value; }
        }

        private Field _FondoSocial = new Field("INMFONSOC", DbType.Int16, TipoTablaBD.DGTINMUEB, "Fondo Social", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field FondoSocial
        {
            get { return _FondoSocial; }
            set { _FondoSocial = value; }
        }

        /// <summary>
        /// Code joined to DGTSITPPO.SPOCODIGO, whose SPODESCRI is SituacionPrePosesoria;
        /// FilterOrder 18.
        /// </summary>
        private Field _CodigoSituacionPrePosesoria = new Field("INMCODSPO", DbType.Int32, TipoTablaBD.DGTINMUEB, "Codigo Situacion PrePosesoria", false, false, false, false, null, TipoBusqueda.SituacionPrePosesoria) { FilterOrder = 18 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSituacionPrePosesoria
        {
            get { return _CodigoSituacionPrePosesoria; }
            set { _CodigoSituacionPrePosesoria = value; }
        }

        private Field _SituacionPrePosesoria = new Field("SPODESCRI", DbType.String, TipoTablaBD.DGTSITPPO, "Situacion PrePosesoria", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field SituacionPrePosesoria
        {
            get { return _SituacionPrePosesoria; }
            set { _SituacionPrePosesoria = value; }
        }

        /// <summary>
        /// The expression comes from calling GetSQL_InmuebleCOMPLETO with the table constants for
        /// DGTINMUEB, INTMUNICI and INTPROVIN as aliases, then appending AS DESCRIPCIONINMUEBLE. A
        /// field initializer cannot call instance members, so the helper has to be static. The
        /// table constant passed here is INTMUNICI, although the text mixes columns of three
        /// tables, all of which the constructor joins.
        /// </summary>
        private Field _DescripcionCompletaInmueble = new Field(GetSQL_InmuebleCOMPLETO(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, TipoTablaBD.INTPROVIN) + " AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Descripción inmueble", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field DescripcionCompletaInmueble
        {
            get { return _DescripcionCompletaInmueble; }
            set { _DescripcionCompletaInmueble = value; }
        }

        /// <summary>
        /// SINDESCRI from DGTSITNEG, matched through CodigoSituacionNegociacion (INMCODSIN), which
        /// is declared further down with FilterOrder 17.
        /// </summary>
        private Field _SituacionNegociacion = new Field("SINDESCRI", DbType.String, TipoTablaBD.DGTSITNEG, "Situación Negociación", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field SituacionNegociacion
        {
            get { return _SituacionNegociacion; }
            set { _SituacionNegociacion = value; }
        }

        /// <summary>
        /// Joined to DGTINMREM.REMCODIGO, supplying Remesa. Unlike most integer code columns, it
        /// has no IsNumericValidator. FilterOrder 28.
        /// </summary>
        private Field _CodigoRemesa = new Field("INMCODREM", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Remesa", false, false, false, false, null, TipoBusqueda.Remesa) { FilterOrder = 28 };
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        /// <summary>
        /// REMDESCRI from the DGTINMREM row chosen by CodigoRemesa; null when that code is empty or
        /// unmatched.
        /// </summary>
        private Field _Remesa = new Field("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        /// <summary>
        /// Starts as an empty list. The getter hands back that same list, so callers add items to
        /// this instance directly. The setter stores whatever it is given, null included, and later
        /// readers must handle that.
        /// </summary>
        private List<EntGestionRequest> _Gestiones = new List<EntGestionRequest>();
        [System.Runtime.Serialization.DataMember()]
        public List<EntGestionRequest> Gestiones
        {
            get
            {
                return _Gestiones;
            }
            set
            {
                _Gestiones = value;
            }
        }

        /// <summary>
        /// A date with DateFormatValidator; ImporteTasacion after it and TasacionActualizada above
        /// are Decimal amounts.
        /// </summary>
        private Field _FechaTasacion = new Field("INMFECTAS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Tasación", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [DateFormatValidator()]
        public Field FechaTasacion
        {
            get { return _FechaTasacion; }
            set { _FechaTasacion = value; }
        }

        private Field _ImporteTasacion = new Field("INMIMPTAS", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Importe Tasación", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ImporteTasacion
        {
            get { return _ImporteTasacion; }
            set { _ImporteTasacion = value; }
        }

        private Field _TipoProcedimiento = new Field("INMTIPPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Tipo Procedimiento", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(500)]
        public Field TipoProcedimiento
        {
            get { return _TipoProcedimiento; }
            set { _TipoProcedimiento = value; }
        }

        /// <summary>
        /// AlquilerMercado and AlquilerSubvencionado are two independent Decimal rent amounts next
        /// to PrecioAlquiler; no attribute relates them.
        /// </summary>
        private Field _AlquilerMercado = new Field("INMALQMER", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Alquiler Mercado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field AlquilerMercado
        {
            get { return _AlquilerMercado; }
            set { _AlquilerMercado = value; }
        }

        private Field _AlquilerSubvencionado = new Field("INMALQSUB", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Alquiler Subvencionado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field AlquilerSubvencionado
        {
            get { return _AlquilerSubvencionado; }
            set { _AlquilerSubvencionado = value; }
        }

        /// <summary>
        /// ValorContable and ValorContableBruto are separate Decimal columns; nothing here derives
        /// one from the other.
        /// </summary>
        private Field _ValorContable = new Field("INMVALCON", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Contable", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ValorContable
        {
            get { return _ValorContable; }
            set { _ValorContable = value; }
        }

        private Field _ValorContableBruto = new Field("INMVALCOB", DbType.Decimal, TipoTablaBD.DGTINMUEB, "Valor Contable Bruto", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field ValorContableBruto
        {
            get { return _ValorContableBruto; }
            set { _ValorContableBruto = value; }
        }

        /// <summary>
        /// Reads REGNUMREG from DGTREGIST, while the join that finds the row uses REGNUMINT. These
        /// are different columns, so CodigoRegistro and NumRegistro need not hold the same value.
        /// </summary>
        private Field _NumRegistro = new Field("REGNUMREG", DbType.Int32, TipoTablaBD.DGTREGIST, "Número Registro", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field NumRegistro
        {
            get { return _NumRegistro; }
            set { _NumRegistro = value; }
        }

        /// <summary>
        /// JUZNUMJUZ is the number Juzgado concatenates after the name; this field exposes it alone
        /// as an integer.
        /// </summary>
        private Field _NumJuzgado = new Field("JUZNUMJUZ", DbType.Int32, TipoTablaBD.DGTJUZGAD, "Número Juzgado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field NumJuzgado
        {
            get { return _NumJuzgado; }
            set { _NumJuzgado = value; }
        }

        /// <summary>
        /// Town of the joined DGTJUZGAD row, found through JUZINEPOB and JUZINEPRO on the
        /// INTMUNICI2 alias and returned as MUNJUZ.
        /// </summary>
        private Field _MunJuzgado = new Field("INTMUNICI2.MUNNOMBRE AS MUNJUZ", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Juzgado", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field MunJuzgado
        {
            get { return _MunJuzgado; }
            set { _MunJuzgado = value; }
        }

        private Field _TelefonoProcurador = new Field("INMTELPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Teléfono Procurador", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field TelefonoProcurador
        {
            get { return _TelefonoProcurador; }
            set { _TelefonoProcurador = value; }
        }

        private Field _EmailProcurador = new Field("INMEMLPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Email Procurador", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(150)]
        public Field EmailProcurador
        {
            get { return _EmailProcurador; }
            set { _EmailProcurador = value; }
        }

        private Field _TelefonoArrendatario = new Field("INMTELARR", DbType.String, TipoTablaBD.DGTINMUEB, "Teléfono Arrendatario", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field TelefonoArrendatario
        {
            get { return _TelefonoArrendatario; }
            set { _TelefonoArrendatario = value; }
        }

        /// <summary>
        /// Fifth TipoSiNo flag, FilterOrder 25. Unlike Inscrito, Llaves, Posesion and Disponible,
        /// it has no IsNumericValidator.
        /// </summary>
        private Field _LanzamientoEjecutado = new Field("INMLANEJE", DbType.Int16, TipoTablaBD.DGTINMUEB, "Lanzamiento Ejecutado", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 25 };
        [System.Runtime.Serialization.DataMember()]
        public Field LanzamientoEjecutado
        {
            get { return _LanzamientoEjecutado; }
            set { _LanzamientoEjecutado = value; }
        }

        /// <summary>
        /// Allows 1500 characters, the third largest limit after Descripcion and
        /// ReferenciaCatastral.
        /// </summary>
        private Field _IncidenciaDemanda = new Field("INMINCDEM", DbType.String, TipoTablaBD.DGTINMUEB, "Incidencia Demanda", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(1500)]
        public Field IncidenciaDemanda
        {
            get { return _IncidenciaDemanda; }
            set { _IncidenciaDemanda = value; }
        }

        private Field _FechaVista = new Field("INMFECVIS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Vista", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaVista
        {
            get { return _FechaVista; }
            set { _FechaVista = value; }
        }

        /// <summary>
        /// Highest FilterOrder, 29. Along with EMD, it is one of the two ten-argument descriptors
        /// that end with true. Limit 30.
        /// </summary>
        private Field _NumeroExpediente = new Field("INMNUMEXP", DbType.String, TipoTablaBD.DGTINMUEB, "Número Expediente", false, false, false, false, false, true) { FilterOrder = 29 };
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(30)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        /// <summary>
        /// Integer code joined to DGTSITNEG.SINCODIGO, giving SituacionNegociacion. FilterOrder 17
        /// places it between CodigoTipoCaptacion (16) and CodigoSituacionPrePosesoria (18).
        /// </summary>
        private Field _CodigoSituacionNegociacion = new Field("INMCODSIN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Situación Negociación", false, false, false, false, null, TipoBusqueda.SituacionNegociacion) { FilterOrder = 17 };
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoSituacionNegociacion
        {
            get { return _CodigoSituacionNegociacion; }
            set { _CodigoSituacionNegociacion = value; }
        }

        /// <summary>
        /// Town of the DGTREGIST row, read from the INTMUNICI3 alias as MUNREG; null when INMCODREG
        /// matches no register row.
        /// </summary>
        private Field _MunRegistro = new Field("INTMUNICI3.MUNNOMBRE AS MUNREG", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Registro", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field MunRegistro
        {
            get { return _MunRegistro; }
            set { _MunRegistro = value; }
        }

        private Field _Barrio = new Field("INMBARRIO", DbType.String, TipoTablaBD.DGTINMUEB, "Barrio", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(200)]
        public Field Barrio
        {
            get { return _Barrio; }
            set { _Barrio = value; }
        }

        /// <summary>
        /// Int16 column with no validator attribute, unlike the other Int16 flags except
        /// LanzamientoEjecutado.
        /// </summary>
        private Field _CapitalProvincia = new Field("INMCAPPRO", DbType.Int16, TipoTablaBD.DGTINMUEB, "Capital Provincia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field CapitalProvincia
        {
            get { return _CapitalProvincia; }
            set { _CapitalProvincia = value; }
        }

        /// <summary>
        /// REGNOMBRE of the DGTREGIST row joined on CodigoRegistro.
        /// </summary>
        private Field _Registro = new Field("REGNOMBRE", DbType.String, TipoTablaBD.DGTREGIST, "Registro", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(100)]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        /// <summary>
        /// Code matched against DGTREGIST.REGNUMINT. Registro, NumRegistro and, through INTMUNICI3,
        /// MunRegistro all come from the row it selects.
        /// </summary>
        private Field _CodigoRegistro = new Field("INMCODREG", DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoRegistro", false, false, false, false, null, TipoBusqueda.Registro);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        /// <summary>
        /// CAUNOMBRE is reached only through the province, via INTPROVIN.PROCOMAUT =
        /// INTCOMAUT.CAUCODIGO. A record with no CodigoProvincia, or an unmatched one, therefore
        /// shows no ComunidadAutonoma even if other address fields are filled.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Same pattern as Gestiones: an empty list at construction, returned by reference and
        /// replaceable through the setter, null included.
        /// </summary>
        private List<EntInmuebleDeudorRequest> _Deudores = new List<EntInmuebleDeudorRequest>();
        [System.Runtime.Serialization.DataMember()]
        public List<EntInmuebleDeudorRequest> Deudores
        {
            get
            {
                return _Deudores;
            }
            set
            {
                _Deudores = value;
            }
        }
        /// <summary>
        /// Code joined to DGTSIGVIA.SIGCODIGO, giving TipoVia. It passes false after
        /// TipoBusqueda.SiglasVia where the province, municipality and property-type codes pass
        /// true.
        /// </summary>
        private Field _CodigoTipoVia = new Field("INMCODVI", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Via", false, false, false, false, null, TipoBusqueda.SiglasVia, false);
        [System.Runtime.Serialization.DataMember()]
        [IsNumericValidator()]
        public Field CodigoTipoVia
        {
            get { return _CodigoTipoVia; }
            set { _CodigoTipoVia = value; }
        }

        /// <summary>
        /// Bloque and Portal are further address parts of 25 characters each, which
        /// GetSQL_InmuebleCOMPLETO also leaves out.
        /// </summary>
        private Field _Bloque = new Field("INMBLOQUE", DbType.String, TipoTablaBD.DGTINMUEB, "Bloque", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(25)]
        public Field Bloque
        {
            get { return _Bloque; }
            set { _Bloque = value; }
        }

        private Field _Portal = new Field("INMPORTAL", DbType.String, TipoTablaBD.DGTINMUEB, "Portal", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(25)]
        public Field Portal
        {
            get { return _Portal; }
            set { _Portal = value; }
        }

        /// <summary>
        /// SIGDESCRI of DGTSIGVIA; null when INMCODVI is empty or unmatched.
        /// </summary>
        private Field _TipoVia = new Field("SIGDESCRI", DbType.String, TipoTablaBD.DGTSIGVIA, "Tipo Via", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }

        private Field _FechaFinContratoAlquiler = new Field("INMFFINAQ", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Fin Contrato Alquiler", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field FechaFinContratoAlquiler
        {
            get { return _FechaFinContratoAlquiler; }
            set { _FechaFinContratoAlquiler = value; }
        }

        /// <summary>
        /// Text up to 15 characters; no lookup or join is tied to it.
        /// </summary>
        private Field _IDUFIR = new Field("INMIDUFIR", DbType.String, TipoTablaBD.DGTINMUEB, "IDUFIR", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(15)]
        public Field IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }

        /// <summary>
        /// Reads INTMUNICI4 as LOCREG. That alias is joined from DGTAMBCOR, so the value follows
        /// CodigoAmbitoCompetencial.
        /// </summary>
        private Field _LocalidadRegistro = new Field("INTMUNICI4.MUNNOMBRE AS LOCREG", DbType.String, TipoTablaBD.INTMUNICI, "Localidad Registro", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember()]
        public Field LocalidadRegistro
        {
            get { return _LocalidadRegistro; }
            set { _LocalidadRegistro = value; }
        }
        #endregion


            
        #region Inicializations
        
        ///<summary>
        ///Inicializa a su estado predeterminado una instancia de la entidad EntInmuebleRequest.
        ///</summary>
        public EntInmuebleRequest()
        {
            // Configuraciones
            Auditar = true;
            HasFiles = true;

            // The six audit flags are set on the Field objects the initializers already created. A
            // Field later swapped in through its setter is a new object and does not keep this
            // flag unless it is set again.
            CodigoSituacionPosesoria.Auditar = true;

            Direccion.Auditar = true;
            CodigoMunicipio.Auditar = true;
            CodigoProvincia.Auditar = true;
            CodigoActivo.Auditar = true;

            CodigoTipoInmueble.Auditar = true;

            // Each block builds a condition list, wraps it in a left-join Relation between two
            // tables and appends it to RelationList. The condition lists are declared outside the
            // braces and so need distinct numbered names. The braces scope each local relation
            // variable, so the same name can be declared again in the next block.
            List<Condition> conditions_1 = new List<Condition>();
            {
                // DGTINMUEB.INMCODPRC = DGTPROCED.PROCODIGO supplies Procedencia.
                conditions_1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, conditions_1);
                RelationList.Add(relation);
            }

            List<Condition> conditions_2 = new List<Condition>();
            {
                // Province join on INMCODPRO = PROCODIGO. The INTCOMAUT join further down starts
                // from this table, so removing this join leaves ComunidadAutonoma without a source
                // row.
                conditions_2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, conditions_2);
                RelationList.Add(relation);
            }

            List<Condition> conditions_3 = new List<Condition>();
            {
                // Unaliased INTMUNICI, used by Municipio and by the SQL from
                // GetSQL_InmuebleCOMPLETO. The other three INTMUNICI joins carry aliases so they
                // can coexist with this one.
                conditions_3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, conditions_3);
                RelationList.Add(relation);
            }

            List<Condition> conditions_4 = new List<Condition>();
            {
                // First link of a two-step chain: the property-type code selects a DGTPRORTF row.
                conditions_4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODTIP"), string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPRORTF, RelationType.LeftJoin, conditions_4);
                RelationList.Add(relation);
            }

            List<Condition> conditions_5 = new List<Condition>();
            {
                // Second link: PTFCODRTF of that row picks the DGTRECTIF row whose RTFDESCRI is
                // TipoInmueble. The left table here is DGTPRORTF, not DGTINMUEB.
                conditions_5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"), string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.LeftJoin, conditions_5);
                RelationList.Add(relation);
            }

            List<Condition> conditions_6 = new List<Condition>();
            {
                // string.Format turns the table constant into '<table> DGTPROSJF1', a table name
                // followed by an alias, the same form used for DGTPERSON1 and INTMUNICI2 to 4.
                // This relation links that alias to DGTSIJUFI1 on PSJCODSJF = SJFCODIGO.
                conditions_6.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI1", "SJFCODIGO")));
                Relation relation = new Relation(string.Format("{0} DGTPROSJF1", TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI1", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conditions_6);
                RelationList.Add(relation);
            }

            List<Condition> conditions_7 = new List<Condition>();
            {
                // Brings DGTPROSJF1 in from DGTINMUEB on INMCODJPR = PSJCODIGO; together with the
                // previous relation it yields SituacionJuridicaProcesal.
                conditions_7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJPR"), string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF1", TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conditions_7);
                RelationList.Add(relation);
            }

            List<Condition> conditions_8 = new List<Condition>();
            {
                // Joins DGTINMECO on INMESTCOM = INECODIGO so EstadoComercial can read INEDESCRI.
                conditions_8.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMESTCOM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMECO, "INECODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMECO, RelationType.LeftJoin, conditions_8);
                RelationList.Add(relation);
            }

            List<Condition> conditions_9 = new List<Condition>();
            {
                // First step of the possession chain: INMCODPSP selects the DGTPROSIP row.
                conditions_9.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPSP"), string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROSIP, RelationType.LeftJoin, conditions_9);
                RelationList.Add(relation);
            }

            List<Condition> conditions_10 = new List<Condition>();
            {
                // Second step: PSPCODSIP of that row matches DGTSITPOS.SIPCODIGO, giving
                // SituacionPosesoria.
                conditions_10.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODSIP"), string.Format("{0}.{1}", TipoTablaBD.DGTSITPOS, "SIPCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.LeftJoin, conditions_10);
                RelationList.Add(relation);
            }

            List<Condition> conditions_11 = new List<Condition>();
            {
                // Promotion row for Promocion and DescripcionPromocion, matched on INMCODIPR =
                // IPRCODIGO.
                conditions_11.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIPR"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPMO, "IPRCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMPMO, RelationType.LeftJoin, conditions_11);
                RelationList.Add(relation);
            }

            List<Condition> conditions_12 = new List<Condition>();
            {
                // DGTINMCAP lookup on INMCAPTAC = INACODIGO, read back as TipoCaptacion.
                conditions_12.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCAPTAC"), string.Format("{0}.{1}", TipoTablaBD.DGTINMCAP, "INACODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMCAP, RelationType.LeftJoin, conditions_12);
                RelationList.Add(relation);
            }

            List<Condition> conditions_13 = new List<Condition>();
            {
                // Joins DGTPERSON under the alias DGTPERSON1 on INMCODPRP = PERCODIGO. Propietario
                // and NIFPropietario select through that alias, so both must change if it is
                // renamed.
                conditions_13.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRP"), string.Format("{0}.{1}", "DGTPERSON1", "PERCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPERSON1", TipoTablaBD.DGTPERSON), RelationType.LeftJoin, conditions_13);
                RelationList.Add(relation);
            }

            List<Condition> conditions_14 = new List<Condition>();
            {
                // Court row matched on INMCODJUZ = JUZNUMINT. It feeds Juzgado, JuzgadoSinNumero
                // and NumJuzgado, and it is the starting table for the INTMUNICI2 join that
                // follows.
                conditions_14.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJUZ"), string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZNUMINT")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTJUZGAD, RelationType.LeftJoin, conditions_14);
                RelationList.Add(relation);
            }

            List<Condition> conditions_15 = new List<Condition>();
            {
                // The court's town is matched on two column pairs, JUZINEPOB with MUNCODINE and
                // JUZINEPRO with MUNCODPRV, both added to the one condition list of this relation.
                // The result reaches MunJuzgado through the INTMUNICI2 alias.
                conditions_15.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZINEPOB"), string.Format("{0}.{1}", "INTMUNICI2", "MUNCODINE")));
                conditions_15.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZINEPRO"), string.Format("{0}.{1}", "INTMUNICI2", "MUNCODPRV")));

                Relation relation = new Relation(TipoTablaBD.DGTJUZGAD, string.Format("{0} INTMUNICI2", TipoTablaBD.INTMUNICI), RelationType.LeftJoin, conditions_15);
                RelationList.Add(relation);
            }

            List<Condition> conditions_16 = new List<Condition>();
            {
                // Second copy of the situation chain: INMCODJLI = DGTPROSJF2.PSJCODIGO.
                conditions_16.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJLI"), string.Format("{0}.{1}", "DGTPROSJF2", "PSJCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF2", TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conditions_16);
                RelationList.Add(relation);
            }

            List<Condition> conditions_17 = new List<Condition>();
            {
                // Third copy: INMCODJCA = DGTPROSJF3.PSJCODIGO.
                conditions_17.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJCA"), string.Format("{0}.{1}", "DGTPROSJF3", "PSJCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, string.Format("{0} DGTPROSJF3", TipoTablaBD.DGTPROSJF), RelationType.LeftJoin, conditions_17);
                RelationList.Add(relation);
            }

            List<Condition> conditions_18 = new List<Condition>();
            {
                // Links DGTPROSJF2 to DGTSIJUFI2, whose SJFDESCRI is read as LIQUID.
                conditions_18.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF2", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI2", "SJFCODIGO")));
                Relation relation = new Relation(string.Format("{0} DGTPROSJF2", TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI2", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conditions_18);
                RelationList.Add(relation);
            }

            List<Condition> conditions_19 = new List<Condition>();
            {
                // Links DGTPROSJF3 to DGTSIJUFI3, read as CARGA.
                conditions_19.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF3", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI3", "SJFCODIGO")));
                Relation relation = new Relation(string.Format("{0} DGTPROSJF3", TipoTablaBD.DGTPROSJF), string.Format("{0} DGTSIJUFI3", TipoTablaBD.DGTSIJUFI), RelationType.LeftJoin, conditions_19);
                RelationList.Add(relation);
            }

            List<Condition> conditions_20 = new List<Condition>();
            {
                // Register row on INMCODREG = REGNUMINT. It provides Registro and NumRegistro and
                // starts the INTMUNICI3 join.
                conditions_20.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODREG"), string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMINT")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTREGIST, RelationType.LeftJoin, conditions_20);
                RelationList.Add(relation);
            }

            List<Condition> conditions_21 = new List<Condition>();
            {
                // DGTSITPPO on INMCODSPO = SPOCODIGO, for SituacionPrePosesoria.
                conditions_21.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODSPO"), string.Format("{0}.{1}", TipoTablaBD.DGTSITPPO, "SPOCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTSITPPO, RelationType.LeftJoin, conditions_21);
                RelationList.Add(relation);
            }

            List<Condition> conditions_22 = new List<Condition>();
            {
                // DGTSITNEG on INMCODSIN = SINCODIGO, for SituacionNegociacion.
                conditions_22.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODSIN"), string.Format("{0}.{1}", TipoTablaBD.DGTSITNEG, "SINCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTSITNEG, RelationType.LeftJoin, conditions_22);
                RelationList.Add(relation);
            }

            List<Condition> conditions_23 = new List<Condition>();
            {
                // DGTINMREM on INMCODREM = REMCODIGO, for Remesa.
                conditions_23.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODREM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMREM, RelationType.LeftJoin, conditions_23);
                RelationList.Add(relation);
            }

            List<Condition> conditions_24 = new List<Condition>();
            {
                // The register's town, matched like the court's town on two column pairs
                // (REGINEPOB with MUNCODINE, REGINEPRO with MUNCODPRV), under the alias INTMUNICI3
                // that MunRegistro reads.
                conditions_24.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGINEPOB"), string.Format("{0}.{1}", "INTMUNICI3", "MUNCODINE")));
                conditions_24.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGINEPRO"), string.Format("{0}.{1}", "INTMUNICI3", "MUNCODPRV")));

                Relation relation = new Relation(TipoTablaBD.DGTREGIST, string.Format("{0} INTMUNICI3", TipoTablaBD.INTMUNICI), RelationType.LeftJoin, conditions_24);
                RelationList.Add(relation);
            }

            List<Condition> conditions_25 = new List<Condition>();
            {
                // Chained from INTPROVIN, not from DGTINMUEB: PROCOMAUT = CAUCODIGO supplies
                // ComunidadAutonoma.
                conditions_25.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCOMAUT"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
                Relation relation = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, conditions_25);
                RelationList.Add(relation);
            }

            List<Condition> conditions_26 = new List<Condition>();
            {
                // DGTSIGVIA on INMCODVI = SIGCODIGO, for TipoVia.
                conditions_26.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODVI"), string.Format("{0}.{1}", TipoTablaBD.DGTSIGVIA, "SIGCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTSIGVIA, RelationType.LeftJoin, conditions_26);
                RelationList.Add(relation);
            }

            List<Condition> conditions_27 = new List<Condition>();
            {
                // DGTAMBCOR on INMCODAMB = ACRCODIGO. No descriptor in this class reads a
                // DGTAMBCOR column directly; the table serves as the bridge to INTMUNICI4.
                conditions_27.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODAMB"), string.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRCODIGO")));
                Relation relation = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTAMBCOR, RelationType.LeftJoin, conditions_27);
                RelationList.Add(relation);
            }

            List<Condition> conditions_28 = new List<Condition>();
            {
                // Third two-pair town match, ACRINEPOB and ACRINEPRO against INTMUNICI4, whose
                // MUNNOMBRE is LocalidadRegistro.
                conditions_28.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRINEPOB"), string.Format("{0}.{1}", "INTMUNICI4", "MUNCODINE")));
                conditions_28.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRINEPRO"), string.Format("{0}.{1}", "INTMUNICI4", "MUNCODPRV")));

                Relation relation = new Relation(TipoTablaBD.DGTAMBCOR, string.Format("{0} INTMUNICI4", TipoTablaBD.INTMUNICI), RelationType.LeftJoin, conditions_28);
                RelationList.Add(relation);
            }

        }
        #endregion



        #region Helpers 'SQL' string functions
        /// <summary>
        /// Returns SQL text, not a value. The text is a parenthesised expression joining the
        /// address, town, province name and INMNUMREF under whatever aliases the caller passes, so
        /// other queries can reuse it with different table aliases. It is static so a field
        /// initializer can call it.
        /// </summary>
        public static string GetSQL_InmuebleCOMPLETO(string alias_inmueble, string alias_municipio, string alias_provincia)
        {
            // Each piece is wrapped in ISNULL, and in SQL Server + with a null operand yields null
            // by default, so a missing column drops its piece together with its separator. With
            // address 'Calle Mayor 1', town 'Toledo', province 'Toledo' and reference 'A123', the
            // result is 'Calle Mayor 1, Toledo (Toledo) - A123'. With no address it is ' Toledo
            // (Toledo) - A123', starting with the town's space. The embedded line breaks are only
            // whitespace inside the SQL.
            return string.Format("(\r\n            ISNULL({0}.INMDIRECC + ',', '') + \r\n            ISNULL(' ' + {1}.MUNNOMBRE, '') + \r\n            ISNULL(' (' + {2}.PRONOMBRE + ')', '') +\r\n            ISNULL(' - ' + {0}.INMNUMREF, '')\r\n            )", alias_inmueble, alias_municipio, alias_provincia);
        }
        /// <summary>
        /// Shorter variant of the same expression for callers that do not join a province: address
        /// and town only, with no reference either.
        /// </summary>
        public static string GetSQL_InmuebleSinProvincia(string alias_inmueble, string alias_municipio)
        {
            // Same null handling: address 'Calle Mayor 1' with no town gives 'Calle Mayor 1,',
            // keeping the trailing comma because the comma is attached to the address piece.
            return string.Format("(\r\n            ISNULL({0}.INMDIRECC + ',', '') + \r\n            ISNULL(' ' + {1}.MUNNOMBRE, ''))", alias_inmueble, alias_municipio);
        }
        #endregion
    }

    #endregion

}
