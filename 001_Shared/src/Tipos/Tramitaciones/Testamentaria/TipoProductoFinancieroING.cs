/*
 * Financial product kinds backed by long, numbered 1 to 10 in sequence; zero, an unset value,
 * matches no member.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoProductoFinancieroING : long
    {
        CuentasDeAhorro = 1L,
        DepositosAPlazo = 2L,
        Tarjetas = 3L,
        Hipotecas = 4L,
        Prestamos = 5L,
        FondosDeInversion = 6L,
        PlanesDePensiones = 7L,
        CuentasDeValores = 8L,
        SegurosDeVida = 9L,
        SegurosDeAccidentes = 10L
    }
}
