/*
 * Maps a TITType record to an export model. From runs eight fields through MappingHelper, which
 * yields seven strings and the nullable decimal Porcentaje.
 */
using Generic.Utiles;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Mapping.Catastro;
using Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva;

namespace Shared.BusinessLogic.Soa.Catastro
{
    public class EntTitularCatastroModel
    {
        [ExportXLS("NIF")]
        public string NIF { get; set; }

        [ExportXLS("Nombre")]
        public string NombreCompleto { get; set; }

        [ExportXLS("Derecho")]
        public string Derecho { get; set; }

        /// <summary>
        /// Porcentaje is the only numeric column here and the only field converted with a flag,
        /// which is true.
        /// </summary>
        [ExportXLS("Porcentaje", XLSStyleEnum.Numero)]
        public decimal? Porcentaje { get; set; }

        /// <summary>
        /// SufijoTitularidad, both DomicilioFiscal fields and ComunidadBienes have no ExportXLS
        /// attribute, unlike the four properties above, so this class gives them no header or
        /// style, while From still fills them.
        /// </summary>
        public string SufijoTitularidad { get; set; }

        public string DomicilioFiscal1 { get; set; }

        public string DomicilioFiscal2 { get; set; }

        public string ComunidadBienes { get; set; }

        public static EntTitularCatastroModel From(TITType obj)
        {
            return new EntTitularCatastroModel()
            {
                NIF = MappingHelper.ToString(obj.NIF),
                NombreCompleto = MappingHelper.ToString(obj.APN),
                Derecho = MappingHelper.ToString(obj.DER),
                Porcentaje = MappingHelper.ToDecimalNullable(obj.PDE, true),
                SufijoTitularidad = MappingHelper.ToString(obj.SUF),
                DomicilioFiscal1 = MappingHelper.ToString(obj.DFT1),
                DomicilioFiscal2 = MappingHelper.ToString(obj.DFT2),
                ComunidadBienes = MappingHelper.ToString(obj.CBI)
            };
        }
    }
}
