/*
 * Evaluation states valued 0 to 2; EnPruebas is 0, so it is the default.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoEstadoEvaluacion
    {
        EnPruebas,
        Apto,
        NoApto
    }
}
