/*
 * Int enum of four region codes: 610, 611 and 612, then 1227 after a gap.
 */
namespace Shared.Tipos.Codificadores
{
    public enum TipoTerritorial
    {
        Catalunya=610,
        ComunidadValencia=611,
        Galicia=612,
        Madrid=1227
    }
    
}
