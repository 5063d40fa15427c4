/*
 * Describes one record of the DGTBIEN table as a GenericModel request. Each private Field names a
 * column, its DbType, its table and a Spanish display label, and each public property exposes that
 * Field with DataMember and validator attributes. The parameterless constructor also registers a
 * left join to DGTCODTAR, so the tariff literal can be read alongside the row. Every property
 * holds a whole Field object, so a setter replaces the Field rather than its value.
 * Deserialization goes through the protected constructor, which has the base class fill these
 * Fields from the SerializationInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable, DataContract]
    public class EntBienRequest : GenericModel
    {
        /// <summary>
        /// Delegation code of the record. It is also one of the two join keys to DGTCODTAR, so its
        /// value decides which tariff row the literal comes from.
        /// </summary>
        Field _Delegacion = new Field("BIEDELEGA", DbType.String, "DGTBIEN", "Delegación", false, true, false, true);
        /// <summary>
        /// Integer record code. Only this Field sets the third boolean flag, and the second flag is
        /// set only here, on Delegacion and on NumeroIbi.
        /// </summary>
        Field _CodigoBien = new Field("BIECODINT", DbType.Int32, "DGTBIEN", "Código Bien", false, true, true, true);
        /// <summary>
        /// CodigoInforme, TipoInforme, Delegacion, CodigoBien and NumeroIbi are the five Fields
        /// with the last boolean flag set; every other Field in this class passes false for all
        /// four flags.
        /// </summary>
        Field _CodigoInforme = new Field("INFCODINT", DbType.Int32, "DGTBIEN", "Código Informe", false, false, false, true);
        Field _TipoInforme = new Field("BIECODINF", DbType.String, "DGTBIEN", "Tipo Informe", false, false, false, true);
        /// <summary>
        /// Declared as DbType.String; the length limits sit on the property attributes below, not
        /// on the Field.
        /// </summary>
        Field _CodificadorTipoBien = new Field("BIECODBIE", DbType.String, "DGTBIEN", "Código Codificador Tipo Bien", false, false, false, false);
        Field _CodigoTipoBien = new Field("BIETIPBIE", DbType.String, "DGTBIEN", "Código Tipo Bien", false, false, false, false);
        Field _Descripcion = new Field("BIEDESCRI", DbType.String, "DGTBIEN", "Descripción del Bien", false, false, false, false);
        Field _OtrosDatos = new Field("BIEOTRDAT", DbType.String, "DGTBIEN", "Otros Datos del Bien", false, false, false, false);
        Field _SiglaVia = new Field("BIESIGVIA", DbType.String, "DGTBIEN", "Sigla de la Vía", false, false, false, false);
        Field _Direccion = new Field("BIEDIRECC", DbType.String, "DGTBIEN", "Dirección", false, false, false, false);
        Field _DireccionNumero = new Field("BIEDIRNUM", DbType.String, "DGTBIEN", "Número dirección", false, false, false, false);
        Field _DireccionLetra = new Field("BIEDIRLET", DbType.String, "DGTBIEN", "Letra dirección", false, false, false, false);
        Field _DireccionEscalera = new Field("BIEDIRESC", DbType.String, "DGTBIEN", "Escalera dirección", false, false, false, false);
        Field _DireccionPiso = new Field("BIEDIRPIS", DbType.String, "DGTBIEN", "Piso dirección", false, false, false, false);
        Field _DireccionPuerta = new Field("BIEDIRPTA", DbType.String, "DGTBIEN", "Puerta dirección", false, false, false, false);
        Field _CodigoPostal = new Field("BIECODPOS", DbType.String, "DGTBIEN", "Código Postal", false, false, false, false);
        Field _Municipio = new Field("BIEMUNICI", DbType.String, "DGTBIEN", "Municipio", false, false, false, false);
        /// <summary>
        /// The INE municipality code is held as a string, so a value such as "0019" keeps its
        /// leading zeros.
        /// </summary>
        Field _CodigoIneMunicipio = new Field("BIEINEMUN", DbType.String, "DGTBIEN", "Código INE Municipio", false, false, false, false);
        Field _Provincia = new Field("BIEPROVIN", DbType.String, "DGTBIEN", "Provincia", false, false, false, false);
        Field _CodigoIneProvincia = new Field("BIEINEPRV", DbType.String, "DGTBIEN", "Código INE Provincia", false, false, false, false);
        Field _Pais = new Field("BIEPAIS", DbType.String, "DGTBIEN", "País", false, false, false, false);
        Field _CodigoInePais = new Field("BIECODPAI", DbType.String, "DGTBIEN", "Código INE País", false, false, false, false);
        Field _ReferenciaCatastral = new Field("BIEREFERE", DbType.String, "DGTBIEN", "Referéncia Catastral", false, false, false, false);
        /// <summary>
        /// ValorCatastral, ValorDeclarado, ValorAdquirido and PorcentajeTransmision are
        /// DbType.Decimal, and their properties use IsNumericValidator instead of a length limit.
        /// </summary>
        Field _ValorCatastral = new Field("BIEVALCAT", DbType.Decimal, "DGTBIEN", "Valor Catastral", false, false, false, false);
        Field _ValorDeclarado = new Field("BIEVALDEC", DbType.Decimal, "DGTBIEN", "Valor Declarado", false, false, false, false);
        Field _ValorAdquirido = new Field("BIEVALADQ", DbType.Decimal, "DGTBIEN", "Valor Adquirido", false, false, false, false);
        Field _PorcentajeTransmision = new Field("BIEPORTRA", DbType.Decimal, "DGTBIEN", "Porcentaje Transmisión", false, false, false, false);
        Field _Poligono = new Field("BIEPOLIGO", DbType.String, "DGTBIEN", "Polígono", false, false, false, false);
        Field _Parcela = new Field("BIEPARCEL", DbType.String, "DGTBIEN", "Parcela", false, false, false, false);
        Field _Paraje = new Field("BIEPARAJE", DbType.String, "DGTBIEN", "Paraje", false, false, false, false);
        Field _CodigoTarifaHacienda = new Field("BIETARIFA", DbType.String, "DGTBIEN", "código Tarifa Hacienda", false, false, false, false);
        Field _Superficie = new Field("BIESUPERF", DbType.Decimal, "DGTBIEN", "Superficie", false, false, false, false);
        Field _UnidadSuperficie = new Field("BIESUPUNI", DbType.String, "DGTBIEN", "Unidad de Superficie", false, false, false, false);
        /// <summary>
        /// Stored as DbType.String, and its property allows 50 characters. It shares the flag
        /// pattern of Delegacion.
        /// </summary>
        Field _NumeroIbi = new Field("BIENUMIBI", DbType.String, "DGTBIEN", "Número IBI", false, true, false, true);
        Field _DuplexTriplex = new Field("BIEDUPTRI", DbType.String, "DGTBIEN", "Duplex/Triplex", false, false, false, false);
        Field _Local = new Field("BIE_LOCAL", DbType.String, "DGTBIEN", "Local", false, false, false, false);
        Field _AnoConstruccion = new Field("BIEANOCON", DbType.String, "DGTBIEN", "Año de Construcción", false, false, false, false);
        /// <summary>
        /// Arrendamiento, VPO and Descalificado are Int32 columns, and each is checked only with
        /// IsNumericValidator.
        /// </summary>
        Field _Arrendamiento = new Field("BIEARREND", DbType.Int32, "DGTBIEN", "Arrendamiento", false, false, false, false);
        Field _VPO = new Field("BIEVIVVPO", DbType.Int32, "DGTBIEN", "Vivienda de Protección Oficial", false, false, false, false);
        Field _Descalificado = new Field("BIEDESCAL", DbType.Int32, "DGTBIEN", "Descalificado", false, false, false, false);
        Field _PrecioMaximoVenta = new Field("BIEPMAXVE", DbType.Decimal, "DGTBIEN", "Precio Máximo de Venta", false, false, false, false);
        Field _TipoCultivo = new Field("BIETIPCUL", DbType.String, "DGTBIEN", "Tipo de Cultivo", false, false, false, false);
        Field _Categoria = new Field("BIECATEGO", DbType.String, "DGTBIEN", "Categoría", false, false, false, false);
        Field _SituacionEdificio = new Field("BIESITEDI", DbType.String, "DGTBIEN", "Situación Edificio", false, false, false, false);
        Field _AnoContrato = new Field("BIEANOCTR", DbType.String, "DGTBIEN", "Año Contrato", false, false, false, false);
        Field _Subparcela = new Field("BIESUBPAR", DbType.String, "DGTBIEN", "Subparcela", false, false, false, false);
        Field _TipoGanaderia = new Field("BIETIPGAN", DbType.String, "DGTBIEN", "Tipo de Ganadería", false, false, false, false);
        Field _SistemaExplicitacion = new Field("BIESITEXP", DbType.String, "DGTBIEN", "Sistema de Explicitación", false, false, false, false);
        Field _CodificadorClaseBienA9 = new Field("BIECODCLA", DbType.String, "DGTBIEN", "Codificador Clase Bien A9", false, false, false, false);
        Field _CodificadorTipoBienA9 = new Field("BIECODTIP", DbType.String, "DGTBIEN", "Codificador Tipo Bien A9", false, false, false, false);
        Field _SuperficieParcela = new Field("BIESUPPAR", DbType.Decimal, "DGTBIEN", "Superficie Parcela", false, false, false, false);
        /// <summary>
        /// Parking, Trastero and ViviendaHabitual are the only DbType.Int16 columns here, so the
        /// column type holds only values from -32768 to 32767.
        /// </summary>
        Field _Parking = new Field("BIEPARKIN", DbType.Int16, "DGTBIEN", "Parking", false, false, false, false);
        Field _Trastero = new Field("BIETRASTE", DbType.Int16, "DGTBIEN", "Trastero", false, false, false, false);
        Field _ViviendaHabitual = new Field("BIEVIVHAB", DbType.Int16, "DGTBIEN", "Vivienda Habitual", false, false, false, false);
        Field _Sector = new Field("BIESECTOR", DbType.String, "DGTBIEN", "Sector", false, false, false, false);
        Field _CodificadorFinalidadA9 = new Field("BIECODFIN", DbType.String, "DGTBIEN", "Codificador Finalidad A9", false, false, false, false);
        /// <summary>
        /// Unlike every other Field, this one belongs to DGTCODTAR, not DGTBIEN. Its value is
        /// reached through the join set up in the constructor.
        /// </summary>
        Field _CodigoTarifaHaciendaLiteral = new Field("CODTARDAB", DbType.String, "DGTCODTAR", "Valor literal de Tarifa", false, false, false, false);

        /// <summary>
        /// Builds the join from DGTBIEN to DGTCODTAR and appends it to the inherited RelationList.
        /// Every instance created this way adds its own Relation entry.
        /// </summary>
        public EntBienRequest()
        {
            List<Condition> Condiciones = new List<Condition>();
            // With both conditions in the list, a record with BIETARIFA "T01" and BIEDELEGA "001"
            // pairs only with the DGTCODTAR row whose CODTARCOD is "T01" and whose CODTARDEL is
            // "001". The same tariff code can therefore carry a different literal for each
            // delegation.
            Condiciones.Add(new Condition("DGTBIEN.BIETARIFA", "DGTCODTAR.CODTARCOD"));
            Condiciones.Add(new Condition("DGTBIEN.BIEDELEGA", "DGTCODTAR.CODTARDEL"));
            // LEFT_JOIN keeps DGTBIEN records that have no matching tariff row. For those records,
            // CodigoTarifaHaciendaLiteral has no value, and the record is not dropped.
            Relation r = new Relation("DGTBIEN", "DGTCODTAR", RelationType.LEFT_JOIN, Condiciones);

            // Without this entry, the CODTARDAB column of DGTCODTAR has no join to be read
            // through.
            RelationList.Add(r);

        }

        /// <summary>
        /// Deserialization constructor. It does not chain to the parameterless one, so the
        /// DGTCODTAR relation is not added on this path. The Field initializers above still run
        /// before the body, and the base class then fills them from info.
        /// </summary>
        protected EntBienRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        /// <summary>
        /// IsBranchProperty appears only on Delegacion in this class, and the value is limited to 3
        /// characters.
        /// </summary>
        [DataMember, IsBranchProperty, StringLengthValidator(3)]
        public Field Delegacion { get => _Delegacion; set => _Delegacion = value; }

        /// <summary>
        /// Numeric check on the Int32 record code; no length limit applies.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CodigoBien { get => _CodigoBien; set => _CodigoBien = value; }

        [DataMember, IsNumericValidator]
        public Field CodigoInforme { get => _CodigoInforme; set => _CodigoInforme = value; }

        /// <summary>
        /// TipoInforme and CodificadorTipoBien allow 4 characters, and CodigoTipoBien allows 5.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field TipoInforme { get => _TipoInforme; set => _TipoInforme = value; }

        [DataMember, StringLengthValidator(4)]
        public Field CodificadorTipoBien { get => _CodificadorTipoBien; set => _CodificadorTipoBien = value; }

        [DataMember, StringLengthValidator(5)]
        public Field CodigoTipoBien { get => _CodigoTipoBien; set => _CodigoTipoBien = value; }

        [DataMember, StringLengthValidator(200)]
        public Field Descripcion { get => _Descripcion; set => _Descripcion = value; }

        [DataMember, StringLengthValidator(200)]
        public Field OtrosDatos { get => _OtrosDatos; set => _OtrosDatos = value; }

        [DataMember, StringLengthValidator(10)]
        public Field SiglaVia { get => _SiglaVia; set => _SiglaVia = value; }

        [DataMember, StringLengthValidator(150)]
        public Field Direccion { get => _Direccion; set => _Direccion = value; }

        [DataMember, StringLengthValidator(10)]
        public Field DireccionNumero { get => _DireccionNumero; set => _DireccionNumero = value; }

        [DataMember, StringLengthValidator(10)]
        public Field DireccionLetra { get => _DireccionLetra; set => _DireccionLetra = value; }

        [DataMember, StringLengthValidator(10)]
        public Field DireccionEscalera { get => _DireccionEscalera; set => _DireccionEscalera = value; }

        [DataMember, StringLengthValidator(10)]
        public Field DireccionPiso { get => _DireccionPiso; set => _DireccionPiso = value; }

        [DataMember, StringLengthValidator(10)]
        public Field DireccionPuerta { get => _DireccionPuerta; set => _DireccionPuerta = value; }

        [DataMember, StringLengthValidator(5)]
        public Field CodigoPostal { get => _CodigoPostal; set => _CodigoPostal = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Municipio { get => _Municipio; set => _Municipio = value; }

        /// <summary>
        /// The INE codes allow 4 characters for the municipality, 2 for the province and 5 for the
        /// country. The text names next to them allow 50.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodigoIneMunicipio { get => _CodigoIneMunicipio; set => _CodigoIneMunicipio = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Provincia { get => _Provincia; set => _Provincia = value; }

        [DataMember, StringLengthValidator(2)]
        public Field CodigoIneProvincia { get => _CodigoIneProvincia; set => _CodigoIneProvincia = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Pais { get => _Pais; set => _Pais = value; }

        [DataMember, StringLengthValidator(5)]
        public Field CodigoInePais { get => _CodigoInePais; set => _CodigoInePais = value; }

        [DataMember,  StringLengthValidator(50)]
        public Field ReferenciaCatastral { get => _ReferenciaCatastral; set => _ReferenciaCatastral = value; }

        [DataMember, IsNumericValidator]
        public Field ValorCatastral { get => _ValorCatastral; set => _ValorCatastral = value; }

        [DataMember, IsNumericValidator]
        public Field ValorDeclarado { get => _ValorDeclarado; set => _ValorDeclarado = value; }

        [DataMember, IsNumericValidator]
        public Field ValorAdquirido { get => _ValorAdquirido; set => _ValorAdquirido = value; }

        [DataMember, IsNumericValidator]
        public Field PorcentajeTransmision { get => _PorcentajeTransmision; set => _PorcentajeTransmision = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Poligono { get => _Poligono; set => _Poligono = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Parcela { get => _Parcela; set => _Parcela = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Paraje { get => _Paraje; set => _Paraje = value; }

        /// <summary>
        /// This 4-character tariff code and Delegacion are the two values the DGTCODTAR join
        /// matches on.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodigoTarifaHacienda { get => _CodigoTarifaHacienda; set => _CodigoTarifaHacienda = value; }

        /// <summary>
        /// This is the only property without a validator attribute, and its Field is read from
        /// DGTCODTAR.
        /// </summary>
        [DataMember]
        public Field CodigoTarifaHaciendaLiteral { get => _CodigoTarifaHaciendaLiteral; set => _CodigoTarifaHaciendaLiteral = value; }

        [DataMember, IsNumericValidator]
        public Field Superficie { get => _Superficie; set => _Superficie = value; }

        /// <summary>
        /// A single character marks the unit of Superficie.
        /// </summary>
        [DataMember, StringLengthValidator(1)]
        public Field UnidadSuperficie { get => _UnidadSuperficie; set => _UnidadSuperficie = value; }

        [DataMember, StringLengthValidator(50)]
        public Field NumeroIbi { get => _NumeroIbi; set => _NumeroIbi = value; }

        [DataMember, StringLengthValidator(20)]
        public Field DuplexTriplex { get => _DuplexTriplex; set => _DuplexTriplex = value; }

        [DataMember, StringLengthValidator(10)]
        public Field Local { get => _Local; set => _Local = value; }

        /// <summary>
        /// Year of construction, kept as a 4-character string such as "1998" rather than a number.
        /// AnoContrato below follows the same pattern.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field AnoConstruccion { get => _AnoConstruccion; set => _AnoConstruccion = value; }

        [DataMember, IsNumericValidator]
        public Field Arrendamiento { get => _Arrendamiento; set => _Arrendamiento = value; }

        [DataMember, IsNumericValidator]
        public Field VPO { get => _VPO; set => _VPO = value; }

        [DataMember, IsNumericValidator]
        public Field Descalificado { get => _Descalificado; set => _Descalificado = value; }

        [DataMember, IsNumericValidator]
        public Field PrecioMaximoVenta { get => _PrecioMaximoVenta; set => _PrecioMaximoVenta = value; }

        [DataMember, StringLengthValidator(25)]
        public Field TipoCultivo { get => _TipoCultivo; set => _TipoCultivo = value; }

        [DataMember, StringLengthValidator(15)]
        public Field Categoria { get => _Categoria; set => _Categoria = value; }

        [DataMember, StringLengthValidator(20)]
        public Field SituacionEdificio { get => _SituacionEdificio; set => _SituacionEdificio = value; }

        [DataMember, StringLengthValidator(4)]
        public Field AnoContrato { get => _AnoContrato; set => _AnoContrato = value; }

        [DataMember, StringLengthValidator(20)]
        public Field Subparcela { get => _Subparcela; set => _Subparcela = value; }

        [DataMember, StringLengthValidator(20)]
        public Field TipoGanaderia { get => _TipoGanaderia; set => _TipoGanaderia = value; }

        [DataMember, StringLengthValidator(20)]
        public Field SistemaExplicitacion { get => _SistemaExplicitacion; set => _SistemaExplicitacion = value; }

        [DataMember, StringLengthValidator(4)]
        public Field CodificadorClaseBienA9 { get => _CodificadorClaseBienA9; set => _CodificadorClaseBienA9 = value; }

        [DataMember, StringLengthValidator(4)]
        public Field CodificadorTipoBienA9 { get => _CodificadorTipoBienA9; set => _CodificadorTipoBienA9 = value; }

        [DataMember, IsNumericValidator]
        public Field SuperficieParcela { get => _SuperficieParcela; set => _SuperficieParcela = value; }

        [DataMember, IsNumericValidator]
        public Field Parking { get => _Parking; set => _Parking = value; }

        [DataMember, IsNumericValidator]
        public Field Trastero { get => _Trastero; set => _Trastero = value; }

        [DataMember, IsNumericValidator]
        public Field ViviendaHabitual { get => _ViviendaHabitual; set => _ViviendaHabitual = value; }

        [DataMember, StringLengthValidator(50)]
        public Field Sector { get => _Sector; set => _Sector = value; }

        /// <summary>
        /// Last of the A9 codifier fields. Like CodificadorClaseBienA9 and CodificadorTipoBienA9,
        /// it is limited to 4 characters.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodificadorFinalidadA9 { get => _CodificadorFinalidadA9; set => _CodificadorFinalidadA9 = value; }
    }
}
