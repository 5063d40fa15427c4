/*
 * Note request subtypes valued 1 and 3; no member has 0 or 2.
 */
namespace Shared.Tipos.Soa
{
    public enum SubtipoPeticionNota
    {
        Certificacion_de_dominio_y_cargas = 1,
        Certificacion_de_dominio = 3
    }
}
