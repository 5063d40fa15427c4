/*
 * Long-backed model kinds with explicit codes 1 to 7, so none is 0.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoModelosBelrelix : long {
        RechazoGastos = 1,
        Comunidades = 2,
        Cuotas = 3,
        ReferenciasCatastrales = 4,
        ImpuestosYRecursos = 5,
        Activos = 6,
        GastosAprobados =7
    }
}
