/*
 * Restriction scopes 0 to 4; Sin_restriccion is 0, so it is the default.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoRestriccionNota
    {
        Sin_restriccion = 0,
        Comunidad_Autonoma = 1,
        Provincia = 2,
        Municipio = 3,
        Registro = 4
    }
}
