/*
 * Equivalence platforms numbered 1 to 3; zero matches no member.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoPlataformaEquivalencia
    {
        Registradores = 1,
        GVA = 2,
        FacturaElectronica = 3
    }
}
