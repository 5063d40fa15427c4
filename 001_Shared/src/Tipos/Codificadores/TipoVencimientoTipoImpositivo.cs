/*
 * Due-period codes for tax rates: one month, 15 or 30 working days, six months or two months. The
 * codes don't follow the length of the period.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoVencimientoTipoImpositivo : TipoBaseString<TipoVencimientoTipoImpositivo>
    {
        public const string UnMes = "0958";
        public const string QuinceDiasHabiles = "1221";
        public const string TreintaDiasHabiles = "0959";
        public const string SeisMeses = "0960";
        public const string DosMeses = "1142";
    }
}
