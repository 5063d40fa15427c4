/*
 * Reduction kinds backed by long, 1 to 9 in sequence with Otros last; zero names none.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoReduccion : long
    {
        Parentesco = 1L,
        Minusvalia = 2L,
        Mayores75 = 3L,
        SeguroVida = 4L,
        ActividadEmpresarial = 5L,
        ParticipacionEntidad = 6L,
        ViviendaFamiliar = 7L,
        ReduccionAdicional = 8L,
        Otros = 9L
    }
}
