/*
 * Holds one item record as a flat mutable object. The record is linked to a report code and a
 * delegation and carries type codes, a split postal address, parallel name and code fields for
 * municipality, province and country, land-plot references, monetary values, surface areas and
 * int-valued indicators. Each property wraps a private field initialised to "" or 0, and the
 * setters store their argument unchanged. No member derives a value from another, so every
 * property reads back exactly what was last set.
 */
using System;
using Generic.ModeledBusiness;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    #region Class EntBienModel

    /// <summary>
    /// Every property in this class carries both DataMember and DataTableColumnAssignation, so
    /// contract serialization emits all of them and each is tied to a named column.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntBienModel
    {
        /// <summary>
        /// The constructor body is empty. Defaults come only from the field initialisers.
        /// </summary>
        public EntBienModel() { }

        /// <summary>
        /// A new instance reports 0 here until set, which can't be told apart from a stored 0.
        /// </summary>
        private int _CodigoBien = 0;

        [DataMember]
        [DataTableColumnAssignation("BIECODINT")]
        public int CodigoBien
        {
            set { _CodigoBien = value; }

            get { return _CodigoBien; }
        }

        private string _Delegacion = "";

        [DataMember]
        [DataTableColumnAssignation("BIEDELEGA")]
        public string Delegacion
        {
            set { _Delegacion = value; }

            get { return _Delegacion; }
        }

        /// <summary>
        /// CodigoInforme is decimal while CodigoBien is int, and its column uses the INF prefix
        /// rather than BIE.
        /// </summary>
        private decimal _CodigoInforme = 0;

        [DataTableColumnAssignation("INFCODINT")]
        [DataMember]
        public decimal CodigoInforme
        {
            set { _CodigoInforme = value; }

            get { return _CodigoInforme; }
        }

        /// <summary>
        /// Despite its name, TipoInforme maps to BIECODINF. It is held as a string with no format
        /// check.
        /// </summary>
        private string _TipoInforme = "";

        [DataTableColumnAssignation("BIECODINF")]
        [DataMember]
        public string TipoInforme
        {
            set { _TipoInforme = value; }

            get { return _TipoInforme; }
        }

        /// <summary>
        /// CodificadorTipoBien and CodigoTipoBien are separate strings in separate columns. Setting
        /// one never changes the other.
        /// </summary>
        private string _CodificadorTipoBien = "";

        [DataMember]
        [DataTableColumnAssignation("BIECODBIE")]
        public string CodificadorTipoBien
        {
            set { _CodificadorTipoBien = value; }

            get { return _CodificadorTipoBien; }
        }

        private string _CodigoTipoBien = "";

        [DataMember]
        [DataTableColumnAssignation("BIETIPBIE")]
        public string CodigoTipoBien
        {
            set { _CodigoTipoBien = value; }

            get { return _CodigoTipoBien; }
        }

        private string _Descripcion = "";

        [DataMember]
        [DataTableColumnAssignation("BIEDESCRI")]
        public string Descripcion
        {
            set { _Descripcion = value; }

            get { return _Descripcion; }
        }

        private string _OtrosDatos = "";

        [DataMember]
        [DataTableColumnAssignation("BIEOTRDAT")]
        public string OtrosDatos
        {
            set { _OtrosDatos = value; }

            get { return _OtrosDatos; }
        }

        /// <summary>
        /// The address is split over several string fields: SiglaVia, Direccion, number, letter,
        /// staircase, floor and door. Nothing here joins them or requires any one to be filled.
        /// </summary>
        private string _SiglaVia = "";

        [DataTableColumnAssignation("BIESIGVIA")]
        [DataMember]
        public string SiglaVia
        {
            set { _SiglaVia = value; }

            get { return _SiglaVia; }
        }

        private string _Direccion = "";

        [DataTableColumnAssignation("BIEDIRECC")]
        [DataMember]
        public string Direccion
        {
            set { _Direccion = value; }

            get { return _Direccion; }
        }

        /// <summary>
        /// Being a string, the number keeps any text as given. For example, "12B" or "007" reads
        /// back exactly, where a numeric type would reject the first and turn the second into 7.
        /// </summary>
        private string _DireccionNumero = "";

        [DataTableColumnAssignation("BIEDIRNUM")]
        [DataMember]
        public string DireccionNumero
        {
            set { _DireccionNumero = value; }

            get { return _DireccionNumero; }
        }

        private string _DireccionLetra = "";

        [DataTableColumnAssignation("BIEDIRLET")]
        [DataMember]
        public string DireccionLetra
        {
            set { _DireccionLetra = value; }

            get { return _DireccionLetra; }
        }

        private string _DireccionEscalera = "";

        [DataTableColumnAssignation("BIEDIRESC")]
        [DataMember]
        public string DireccionEscalera
        {
            set { _DireccionEscalera = value; }

            get { return _DireccionEscalera; }
        }

        private string _DireccionPiso = "";

        [DataMember]
        [DataTableColumnAssignation("BIEDIRPIS")]
        public string DireccionPiso
        {
            set { _DireccionPiso = value; }

            get { return _DireccionPiso; }
        }

        private string _DireccionPuerta = "";

        [DataTableColumnAssignation("BIEDIRPTA")]
        [DataMember]
        public string DireccionPuerta
        {
            set { _DireccionPuerta = value; }

            get { return _DireccionPuerta; }
        }

        /// <summary>
        /// Held as a string, so leading zeros survive. "08001" stays "08001", whereas a number
        /// would become 8001.
        /// </summary>
        private string _CodigoPostal = "";

        [DataTableColumnAssignation("BIECODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            set { _CodigoPostal = value; }

            get { return _CodigoPostal; }
        }

        /// <summary>
        /// Municipio and CodigoIneMunicipio are independent fields. Nothing checks that the code
        /// matches the name, and the same applies to the province and country pairs below.
        /// </summary>
        private string _Municipio = "";

        [DataTableColumnAssignation("BIEMUNICI")]
        [DataMember]
        public string Municipio
        {
            set { _Municipio = value; }

            get { return _Municipio; }
        }

        private string _CodigoIneMunicipio = "";

        [DataTableColumnAssignation("BIEINEMUN")]
        [DataMember]
        public string CodigoIneMunicipio
        {
            set { _CodigoIneMunicipio = value; }

            get { return _CodigoIneMunicipio; }
        }

        private string _Provincia = "";

        [DataMember]
        [DataTableColumnAssignation("BIEPROVIN")]
        public string Provincia
        {
            set { _Provincia = value; }

            get { return _Provincia; }
        }

        private string _CodigoIneProvincia = "";

        [DataTableColumnAssignation("BIEINEPRV")]
        [DataMember]
        public string CodigoIneProvincia
        {
            set { _CodigoIneProvincia = value; }

            get { return _CodigoIneProvincia; }
        }

        private string _Pais = "";

        [DataTableColumnAssignation("BIEPAIS")]
        [DataMember]
        public string Pais
        {
            set { _Pais = value; }

            get { return _Pais; }
        }

        /// <summary>
        /// The country code maps to BIECODPAI, not to an INE-named column. The attribute decides
        /// the binding.
        /// </summary>
        private string _CodigoInePais = "";

        [DataTableColumnAssignation("BIECODPAI")]
        [DataMember]
        public string CodigoInePais
        {
            set { _CodigoInePais = value; }

            get { return _CodigoInePais; }
        }

        /// <summary>
        /// This is a free string with no length or format validation.
        /// </summary>
        private string _ReferenciaCatastral = "";

        [DataTableColumnAssignation("BIEREFERE")]
        [DataMember]
        public string ReferenciaCatastral
        {
            set { _ReferenciaCatastral = value; }

            get { return _ReferenciaCatastral; }
        }

        /// <summary>
        /// ValorCatastral, ValorDeclarado and ValorAdquirido are unrelated decimals. For example, a
        /// declared value of 90000 beside a cadastral value of 120000 is stored without complaint.
        /// </summary>
        private decimal _ValorCatastral = 0;

        [DataTableColumnAssignation("BIEVALCAT")]
        [DataMember]
        public decimal ValorCatastral
        {
            set { _ValorCatastral = value; }

            get { return _ValorCatastral; }
        }

        private decimal _ValorDeclarado = 0;

        [DataMember]
        [DataTableColumnAssignation("BIEVALDEC")]
        public decimal ValorDeclarado
        {
            set { _ValorDeclarado = value; }

            get { return _ValorDeclarado; }
        }

        private decimal _ValorAdquirido = 0;

        [DataMember]
        [DataTableColumnAssignation("BIEVALADQ")]
        public decimal ValorAdquirido
        {
            set { _ValorAdquirido = value; }

            get { return _ValorAdquirido; }
        }

        /// <summary>
        /// No scale is fixed here. Both 50 and 0.5 are accepted, so the meaning depends on whoever
        /// fills and reads it.
        /// </summary>
        private decimal _PorcentajeTransmision = 0;

        [DataTableColumnAssignation("BIEPORTRA")]
        [DataMember]
        public decimal PorcentajeTransmision
        {
            set { _PorcentajeTransmision = value; }

            get { return _PorcentajeTransmision; }
        }

        /// <summary>
        /// Poligono, Parcela and Paraje, together with Subparcela further down, are free strings
        /// with no link to ReferenciaCatastral.
        /// </summary>
        private string _Poligono = "";

        [DataTableColumnAssignation("BIEPOLIGO")]
        [DataMember]
        public string Poligono
        {
            set { _Poligono = value; }

            get { return _Poligono; }
        }

        private string _Parcela = "";

        [DataTableColumnAssignation("BIEPARCEL")]
        [DataMember]
        public string Parcela
        {
            set { _Parcela = value; }

            get { return _Parcela; }
        }

        private string _Paraje = "";

        [DataTableColumnAssignation("BIEPARAJE")]
        [DataMember]
        public string Paraje
        {
            set { _Paraje = value; }

            get { return _Paraje; }
        }

        /// <summary>
        /// The tariff code and its literal text map to different columns (BIETARIFA and CODTARDAB).
        /// Nothing here keeps them consistent, so updating one leaves the other as it was.
        /// </summary>
        private string _CodigoTarifaHacienda = "";

        [DataTableColumnAssignation("BIETARIFA")]
        [DataMember]
        public string CodigoTarifaHacienda
        {
            get { return _CodigoTarifaHacienda; }

            set { _CodigoTarifaHacienda = value; }
        }

        private string _CodigoTarifaHaciendaLiteral = "";

        [DataTableColumnAssignation("CODTARDAB")]
        [DataMember]
        public string CodigoTarifaHaciendaLiteral
        {
            get { return _CodigoTarifaHaciendaLiteral; }

            set { _CodigoTarifaHaciendaLiteral = value; }
        }

        /// <summary>
        /// The number carries no unit. UnidadSuperficie is a separate string, and nothing converts
        /// between units or compares this value with SuperficieParcela.
        /// </summary>
        private decimal _Superficie = 0;

        [DataTableColumnAssignation("BIESUPERF")]
        [DataMember]
        public decimal Superficie
        {
            set { _Superficie = value; }

            get { return _Superficie; }
        }

        private string _UnidadSuperficie = "";

        [DataTableColumnAssignation("BIESUPUNI")]
        [DataMember]
        public string UnidadSuperficie
        {
            set { _UnidadSuperficie = value; }

            get { return _UnidadSuperficie; }
        }

        /// <summary>
        /// Held as a string, so any formatting in the source value is preserved.
        /// </summary>
        private string _NumeroIbi = "";

        [DataTableColumnAssignation("BIENUMIBI")]
        [DataMember]
        public string NumeroIbi
        {
            set { _NumeroIbi = value; }

            get { return _NumeroIbi; }
        }

        private string _DuplexTriplex = "";

        [DataMember]
        [DataTableColumnAssignation("BIEDUPTRI")]
        public string DuplexTriplex
        {
            set { _DuplexTriplex = value; }

            get { return _DuplexTriplex; }
        }

        /// <summary>
        /// This column name contains an underscore (BIE_LOCAL), unlike its neighbours, and must be
        /// matched exactly.
        /// </summary>
        private string _Local = "";

        [DataTableColumnAssignation("BIE_LOCAL")]
        [DataMember]
        public string Local
        {
            get { return _Local; }

            set { _Local = value; }
        }

        /// <summary>
        /// The year is kept as text and never parsed. "1975" and "unknown" are both accepted, and
        /// the same applies to AnoContrato.
        /// </summary>
        private string _AnoConstruccion = "";

        [DataMember]
        [DataTableColumnAssignation("BIEANOCON")]
        public string AnoConstruccion
        {
            set { _AnoConstruccion = value; }

            get { return _AnoConstruccion; }
        }

        /// <summary>
        /// Arrendamiento, VPO and Descalificado are ints rather than bools. Any int value is stored
        /// unchanged, and each starts at 0.
        /// </summary>
        private int _Arrendamiento = 0;

        [DataTableColumnAssignation("BIEARREND")]
        [DataMember]
        public int Arrendamiento
        {
            get { return _Arrendamiento; }

            set { _Arrendamiento = value; }
        }

        private int _VPO = 0;

        [DataTableColumnAssignation("BIEVIVVPO")]
        [DataMember]
        public int VPO
        {
            get { return _VPO; }

            set { _VPO = value; }
        }

        private int _Descalificado = 0;

        [DataTableColumnAssignation("BIEDESCAL")]
        [DataMember]
        public int Descalificado
        {
            get { return _Descalificado; }

            set { _Descalificado = value; }
        }

        /// <summary>
        /// Nothing ties this limit to VPO or to the value fields above. It is stored even when it
        /// is lower than ValorDeclarado.
        /// </summary>
        private decimal _PrecioMaximoVenta = 0;

        [DataMember]
        [DataTableColumnAssignation("BIEPMAXVE")]
        public decimal PrecioMaximoVenta
        {
            get { return _PrecioMaximoVenta; }

            set { _PrecioMaximoVenta = value; }
        }

        private string _TipoCultivo = "";

        [DataTableColumnAssignation("BIETIPCUL")]
        [DataMember]
        public string TipoCultivo
        {
            get { return _TipoCultivo; }

            set { _TipoCultivo = value; }
        }

        private string _Categoria = "";

        [DataMember]
        [DataTableColumnAssignation("BIECATEGO")]
        public string Categoria
        {
            set { _Categoria = value; }

            get { return _Categoria; }
        }

        private string _SituacionEdificio = "";

        [DataTableColumnAssignation("BIESITEDI")]
        [DataMember]
        public string SituacionEdificio
        {
            get { return _SituacionEdificio; }

            set { _SituacionEdificio = value; }
        }

        private string _AnoContrato = "";

        [DataTableColumnAssignation("BIEANOCTR")]
        [DataMember]
        public string AnoContrato
        {
            get { return _AnoContrato; }

            set { _AnoContrato = value; }
        }

        private string _Subparcela = "";

        [DataTableColumnAssignation("BIESUBPAR")]
        [DataMember]
        public string Subparcela
        {
            get { return _Subparcela; }

            set { _Subparcela = value; }
        }

        private string _TipoGanaderia = "";

        [DataTableColumnAssignation("BIETIPGAN")]
        [DataMember]
        public string TipoGanaderia
        {
            get { return _TipoGanaderia; }

            set { _TipoGanaderia = value; }
        }

        private string _SistemaExplicitacion = "";

        [DataTableColumnAssignation("BIESITEXP")]
        [DataMember]
        public string SistemaExplicitacion
        {
            get { return _SistemaExplicitacion; }

            set { _SistemaExplicitacion = value; }
        }

        /// <summary>
        /// The A9 codifier strings here and in CodificadorTipoBienA9 and CodificadorFinalidadA9 are
        /// separate from the codifiers at the top of the class. None is derived from another.
        /// </summary>
        private string _CodificadorClaseBienA9 = "";

        [DataTableColumnAssignation("BIECODCLA")]
        [DataMember]
        public string CodificadorClaseBienA9
        {
            get { return _CodificadorClaseBienA9; }

            set { _CodificadorClaseBienA9 = value; }
        }

        private string _CodificadorTipoBienA9 = "";

        [DataTableColumnAssignation("BIECODTIP")]
        [DataMember]
        public string CodificadorTipoBienA9
        {
            get { return _CodificadorTipoBienA9; }

            set { _CodificadorTipoBienA9 = value; }
        }

        /// <summary>
        /// This is a separate decimal from Superficie, and the two may hold different units or
        /// unrelated values.
        /// </summary>
        private decimal _SuperficieParcela = 0;

        [DataTableColumnAssignation("BIESUPPAR")]
        [DataMember]
        public decimal SuperficieParcela
        {
            get { return _SuperficieParcela; }

            set { _SuperficieParcela = value; }
        }

        /// <summary>
        /// Parking, Trastero and ViviendaHabitual are int indicators with no range check, so counts
        /// or codes above 1 are kept as they are.
        /// </summary>
        private int _Parking = 0;

        [DataTableColumnAssignation("BIEPARKIN")]
        [DataMember]
        public int Parking
        {
            get { return _Parking; }

            set { _Parking = value; }
        }

        private int _Trastero = 0;

        [DataTableColumnAssignation("BIETRASTE")]
        [DataMember]
        public int Trastero
        {
            get { return _Trastero; }

            set { _Trastero = value; }
        }

        private int _ViviendaHabitual = 0;

        [DataMember]
        [DataTableColumnAssignation("BIEVIVHAB")]
        public int ViviendaHabitual
        {
            set { _ViviendaHabitual = value; }

            get { return _ViviendaHabitual; }
        }

        /// <summary>
        /// Sector is a free string, defaulting to "".
        /// </summary>
        private string _Sector = "";

        [DataMember]
        [DataTableColumnAssignation("BIESECTOR")]
        public string Sector
        {
            get { return _Sector; }

            set { _Sector = value; }
        }

        private string _CodificadorFinalidadA9 = "";

        [DataTableColumnAssignation("BIECODFIN")]
        [DataMember]
        public string CodificadorFinalidadA9
        {
            get { return _CodificadorFinalidadA9; }

            set { _CodificadorFinalidadA9 = value; }
        }
    }

    #endregion
}
