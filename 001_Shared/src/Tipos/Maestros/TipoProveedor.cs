/*
 * Supplier kinds numbered 1 to 7 in sequence; zero, the enum default, matches no member.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoProveedor
    {
        Material = 1,
        Mensajeria = 2,
        NotasSimples = 3,
        Inmuebles = 4,
        ServiciosSGSI = 5,
        Mantenimiento_Instalaciones = 6,
        Colaborador = 7
    }
}
