/*
 * Turns one ELCType record from the ConsultaMasiva types into a flat row for spreadsheet export.
 * The ExportXLS attributes give each column its header, and only SuperficieCatastral asks for a
 * numeric style.
 */
using Generic.Utiles;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Mapping.Catastro;
using Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva;

namespace Shared.BusinessLogic.Soa.Catastro
{
    public class EntElementoCatastroModel
    {
        [ExportXLS("Uso")]
        public string Uso { get; set; }

        [ExportXLS("Escalera")]
        public string Escalera { get; set; }

        [ExportXLS("Planta")]
        public string Planta { get; set; }

        [ExportXLS("Puerta")]
        public string Puerta { get; set; }

        [ExportXLS("Superficie", XLSStyleEnum.Numero)]
        public int? SuperficieCatastral { get; set; }

        /// <summary>
        /// Each field goes through MappingHelper: the text fields through ToString, and SEC through
        /// ToInt32Nullable with true as its flag, so the area is a nullable int and can end up
        /// null.
        /// </summary>
        public static EntElementoCatastroModel From(ELCType obj)
        {
            return new EntElementoCatastroModel()
            {
                Uso = MappingHelper.ToString(obj.UEC),
                Escalera = MappingHelper.ToString(obj.ESC),
                Planta = MappingHelper.ToString(obj.PLA),
                Puerta = MappingHelper.ToString(obj.PUE),
                SuperficieCatastral = MappingHelper.ToInt32Nullable(obj.SEC, true)
            };
        }
    }
}
