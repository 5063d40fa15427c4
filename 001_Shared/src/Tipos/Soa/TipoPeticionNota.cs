/*
 * Note request kinds listed out of numeric order: 0, 4, 6, 5, 14.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoPeticionNota
    {
        NotaSimple = 0,
        Localizacion = 4,
        NotaGrafica = 6,
        Certificacion = 5,
        NotaSimpleConValorDeAdquisicion = 14
    }
}
