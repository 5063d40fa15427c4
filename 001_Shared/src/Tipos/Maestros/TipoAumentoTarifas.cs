/*
 * Rate increase kinds, fixed amount or percentage; no member is zero.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoAumentoTarifas
    {
        ImporteFijo = 1,
        Porcentaje = 2
    }
}
