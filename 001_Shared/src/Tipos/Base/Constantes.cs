/*
 * Shared constants: file category names, a numeric category code, additional-data filter keys,
 * integer file-type codes, management-state labels, and photo categories grouped by area. Every
 * member is const, so C# copies each value into the assemblies that use it at compile time, and
 * changing one means rebuilding those callers. Shared.Tipos.Informes declares another Constantes,
 * so code that imports both namespaces must qualify the name.
 */
namespace Shared.Tipos.Base
{
    public class Constantes
    {
        /// <summary>
        /// Category names are accented display text. String == in .NET is ordinal, so a value that
        /// differs only in an accent or in letter case won't match.
        /// </summary>
        public const string CATEGORIAFICHERO_REPORTAJEFOTOGRAFICO = "Reportaje Fotográfico";
        public const string CATEGORIAFICHERO_ADJUNTOS = "Adjuntos Informes";
        public const string CATEGORIAFICHERO_DATOSCATASTRO = "Datos Catastro";
        public const string CATEGORIAFICHERO_LOPD = "LOPD";

        public const int CODIGOCATEGORIAFICHERO_JUSTIFICANTEPAGO = 68;

        /// <summary>
        /// Key names with a Filtro_ prefix for additional data, not the filter values themselves.
        /// </summary>
        public const string DATAADICIONAL_TIPOFICHERODEFECTO = "Filtro_TipoFicheroDefecto";
        public const string DATAADICIONAL_CODIGOPROCEDENCIA = "Filtro_CodigoProcedencia";
        public const string DATAADICIONAL_DOCUMENTACIONDIAGONAL = "Filtro_DocumentacionDiagonal";

        /// <summary>
        /// Integer codes, so they can't be compared with the four-digit string codes of the
        /// Codificadores types without a conversion.
        /// </summary>
        public const int TIPOFICHERO_INMUEBLES = 5;
        public const int TIPOFICHERO_CHEQUE = 140;
        public const int TIPOAUTORIZACIONCLIENTE = 159;
        public const int TIPOMOTIVOANULACIONCHEQUE = 160;
        public const int TIPONOTASIMPLE = 180;

        /// <summary>
        /// Duplicate and cancelled variants of the billable and billed states, each kept as its own
        /// label.
        /// </summary>
        public const string ESTGESTION_BRIVETRO_FACTURABLE_DUPLICADO = "Facturable duplicado";
        public const string ESTGESTION_BRIVETRO_FACTURADO_DUPLICADO = "Facturado duplicado";
        public const string ESTGESTION_BRIVETRO_FACTURABLE_ANULADO = "Facturable anulado";
        public const string ESTGESTION_BRIVETRO_FACTURADO_ANULADO = "Facturado anulado";

        public const string ESTGESTION_SH_FACTURABLE_PENDIENTE = "Facturable pendiente de iniciar";
        public const string ESTGESTION_SH_FACTURADO_PENDIENTE = "Facturado pendiente de iniciar";

        public const string ESTGESTION_FACTURADO = "Facturado";

        //Edificio
        public const string CATEGORIAFICHERO_EDIFICIO_CONDICION_GENERAL = "Edificio_Condición general del edificio";
        /// <summary>
        /// Each photo category here is the area name, an underscore and then the description, as in
        /// the entry above; the Vivienda and Calle groups keep the same pattern.
        /// </summary>
        public const string CATEGORIAFICHERO_EDIFICIO_ESTADO_PUERTA_ACCESO = "Edificio_Estado puerta de acceso al edificio";
        public const string CATEGORIAFICHERO_EDIFICIO_PUERTA_PRINCIPAL = "Edificio_Puerta Principal";
        public const string CATEGORIAFICHERO_EDIFICIO_ZONAS_COMUNES = "Edificio_Zonas Comunes";
        public const string CATEGORIAFICHERO_EDIFICIO_FOTOS_ASCENSOR = "Edificio_Foto Ascensor";
        public const string CATEGORIAFICHERO_EDIFICIO_BUZONES = "Edificio_Buzones";
        public const string CATEGORIAFICHERO_EDIFICIO_ZOOM_BUZONES = "Edificio_Zoom Buzones vecinos";
        public const string CATEGORIAFICHERO_EDIFICIO_FOTO_CONTADORES = "Edificio_Foto contadores con conexión ilegal";
        public const string CATEGORIAFICHERO_EDIFICIO_FOTO_GARAJE = "Edificio_Foto garaje";
        public const string CATEGORIAFICHERO_EDIFICIO_FOTO_DESCANSILLO = "Edificio_Foto descansillos";
        public const string CATEGORIAFICHERO_EDIFICIO_FOTO_PUERTAS_VECINOS = "Edificio_Fotos puertas vecinos vandalizadas";
        
        //Vivienda
        public const string CATEGORIAFICHERO_VIVIENDA_PUERTA_ENTRADA = "Vivienda_Puerta Entrada";
        public const string CATEGORIAFICHERO_VIVIENDA_INTERIOR = "Vivienda_Interior vivienda";

        //Calle
        public const string CATEGORIAFICHERO_CALLE_FACHADAS = "Calle_Fachadas de los dos lados de la calle";
        public const string CATEGORIAFICHERO_CALLE_ELEMENTOS_RELEVANTES = "Calle_Elementos relevantes si estado no es bueno";
        public const string CATEGORIAFICHERO_CALLE_COMERCIOS = "Calle_Comercios más relevantes";
        public const string CATEGORIAFICHERO_CALLE_PARADAS_TRANSPORTE = "Calle_Paradas de transporte público vandalizadas";
        public const string CATEGORIAFICHERO_CALLE_EDIFICIO_REPRESENTATIVO = "Calle_Edificio mas representativo de la calle";
        public const string CATEGORIAFICHERO_CALLE_COMERCIOS_VIVIENDAS_TAPIADAS = "Calle_Comercios y/o viviendas tapiadas";

    }
}
