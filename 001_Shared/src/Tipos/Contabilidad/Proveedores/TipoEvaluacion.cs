/*
 * Evaluation results 1 to 3; an unset field holds 0, which matches none.
 */
namespace Shared.Tipos.Contabilidad.Proveedores
{
    public enum TipoEvaluacion
    {
        Apto = 1,
        NoApto = 2,
        NoEvaluado = 3,
    }

}
