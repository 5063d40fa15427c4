/*
 * Builds an export row from an SPAType record. From converts five fields through MappingHelper,
 * and the ExportXLS attributes set the column headers, plus numeric and currency styles for the
 * two decimal values.
 */
using Generic.Utiles;
using static Generic.Utiles.UtilesXls;
using Shared.BusinessLogic.Mapping.Catastro;
using Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva;

namespace Shared.BusinessLogic.Soa.Catastro
{
    public class EntParcelaCatastroModel
    {
        [ExportXLS("Identificador")]
        public string Id { get; set; }

        [ExportXLS("Cultivo")]
        public string Cultivo { get; set; }

        /// <summary>
        /// Intensidad has no style argument, and From reads it with false as the ToInt32Nullable
        /// flag, while both decimal fields pass true.
        /// </summary>
        [ExportXLS("Intensidad")]
        public int? Intensidad { get; set; }

        [ExportXLS("Superficie hectáreas", XLSStyleEnum.Numero)]
        public decimal? SuperficieParcelaHC { get; set; }

        [ExportXLS("Valor catastral", XLSStyleEnum.Moneda)]
        public decimal? ValorCatastral { get; set; }

        public static EntParcelaCatastroModel From(SPAType obj)
        {
            return new EntParcelaCatastroModel()
            {
                Id = MappingHelper.ToString(obj.SUB),
                Cultivo = MappingHelper.ToString(obj.CUL),
                Intensidad = MappingHelper.ToInt32Nullable(obj.INT, false),
                SuperficieParcelaHC = MappingHelper.ToDecimalNullable(obj.SUP, true),
                ValorCatastral = MappingHelper.ToDecimalNullable(obj.VCS, true)
            };
        }
    }
}
