/*
 * Tariff codes with implicit values 0 to 14 by order; ToString gives the member name as the code.
 */
namespace Shared.Tipos.Tramitaciones
{
    public enum TipoCodigoTarifaHacienda
    {
        AD0,
        AL0,
        AR0,
        AU10,
        DM1,
        DM2,
        DM3,
        DM4,
        DM5,
        DM6,
        DM10,
        TIR,
        TRT,
        TUB,
        TV0
    }
}
