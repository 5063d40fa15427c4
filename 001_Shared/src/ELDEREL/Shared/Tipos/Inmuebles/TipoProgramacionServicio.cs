/*
 * Service scheduling kinds. Underlying values run from zero to four in declaration order.
 */
namespace ELDEREL.Shared.Tipos.Inmuebles
{
    public enum TipoProgramacionServicio
    {
        Diario,
        Semanal,
        Mensual,
        Anual,
        IntervaloDiasDesdeRealizacion
    }
}
