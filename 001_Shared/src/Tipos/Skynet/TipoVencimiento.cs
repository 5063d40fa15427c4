/*
 * Due periods valued 0 to 5 by order; a value is not a duration.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoVencimiento
    {
        UnMes,
        QuinceDiasHabiles,
        TreintaDiasHabiles,
        DosMeses,
        SeisMeses,
        CuatroAños
    }
}
